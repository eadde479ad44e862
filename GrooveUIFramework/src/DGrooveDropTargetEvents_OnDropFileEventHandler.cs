/*
 * Declares the callback type for a dropped-file event, carrying a string and two ints that the
 * sink helper passes on unchanged.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveDropTargetEvents_OnDropFileEventHandler( [ In ] string arg0 , [ In ] int arg1 , [ In ] int arg2 );
}
