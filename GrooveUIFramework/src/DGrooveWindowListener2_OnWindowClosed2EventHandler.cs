/*
 * Declares the callback type for a window-closed event, taking the window and its
 * GrooveWindowResult.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveWindowListener2_OnWindowClosed2EventHandler( [ In ] IGrooveWindow arg0 , [ In ] GrooveWindowResult arg1 );
}
