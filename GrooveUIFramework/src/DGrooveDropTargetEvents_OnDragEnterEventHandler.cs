/*
 * Declares the callback type for drag-enter events; its last argument is by reference, so a
 * handler can write a value back to the caller.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveDropTargetEvents_OnDragEnterEventHandler( [ In ] IGrooveDataObject arg0 , [ In ] uint arg1 , [ In ] int arg2 , [ In ] int arg3 , [ In, Out ] ref uint arg4 );
}
