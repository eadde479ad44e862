/*
 * Declares the callback type for file-contents events, taking a byte by reference plus an int,
 * which the sink helper passes straight through.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveDropTargetEvents_OnDropFileContentsEventHandler( [ In ] ref byte arg0 , [ In ] int arg1 );
}
