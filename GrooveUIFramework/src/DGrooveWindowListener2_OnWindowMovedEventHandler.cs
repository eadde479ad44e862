/*
 * Declares the callback type for a window-moved event, taking the window and two ints.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveWindowListener2_OnWindowMovedEventHandler( [ In ] IGrooveWindow arg0 , [ In ] int arg1 , [ In ] int arg2 );
}
