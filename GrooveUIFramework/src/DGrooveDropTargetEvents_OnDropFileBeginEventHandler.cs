/*
 * Declares the parameterless callback type for the start of a file drop, which the sink helper
 * calls when one is set.
 */
namespace GrooveUIFramework
{
public delegate void DGrooveDropTargetEvents_OnDropFileBeginEventHandler();
}
