/*
 * Declares the callback type for window show events, taking the window and its
 * GrooveWindowShowCommand.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveWindowListener2_OnWindowShow2EventHandler( [ In ] IGrooveWindow arg0 , [ In ] GrooveWindowShowCommand arg1 );
}
