/*
 * Declares the callback type for window closing; the sink helper returns its bool result to the
 * caller.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate bool DGrooveWindowListener2_OnWindowClosing2EventHandler( [ In ] IGrooveWindow arg0 , [ In ] bool arg1 );
}
