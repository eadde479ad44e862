/*
 * Declares the callback type for drop events; like drag-over, its last argument is by reference,
 * so a handler's write reaches the caller.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveDropTargetEvents_OnDropEventHandler( [ In ] IGrooveDataObject arg0 , [ In ] uint arg1 , [ In ] int arg2 , [ In ] int arg3 , [ In, Out ] ref uint arg4 );
}
