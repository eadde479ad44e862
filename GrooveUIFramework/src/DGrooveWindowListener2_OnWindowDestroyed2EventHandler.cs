/*
 * Declares the callback type for a window-destroyed event, taking only the window.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveWindowListener2_OnWindowDestroyed2EventHandler( [ In ] IGrooveWindow arg0 );
}
