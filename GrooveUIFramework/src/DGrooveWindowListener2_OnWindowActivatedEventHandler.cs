/*
 * Declares the callback type for window activation, taking the window and a bool flag.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveWindowListener2_OnWindowActivatedEventHandler( [ In ] IGrooveWindow arg0 , [ In ] bool arg1 );
}
