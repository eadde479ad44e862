/*
 * Declares the parameterless callback type for the end of a file drop, which the sink helper calls
 * when one is set.
 */
namespace GrooveUIFramework
{
public delegate void DGrooveDropTargetEvents_OnDropFileEndEventHandler();
}
