/*
 * Declares the callback type for drag-over events, with the same signature as drag-enter; the
 * by-reference last argument carries a value back.
 */
namespace GrooveUIFramework
{
using System.Runtime.InteropServices;

public delegate void DGrooveDropTargetEvents_OnDragOverEventHandler( [ In ] IGrooveDataObject arg0 , [ In ] uint arg1 , [ In ] int arg2 , [ In ] int arg3 , [ In, Out ] ref uint arg4 );
}
