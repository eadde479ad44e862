/*
 * Declares the parameterless callback type for drag-leave events, which the sink helper calls when
 * one is set.
 */
namespace GrooveUIFramework
{
public delegate void DGrooveDropTargetEvents_OnDragLeaveEventHandler();
}
