/*
 * Defines two enumerations with fixed integer values: one gives the outcome of a window as cancel
 * or OK, the other lists ways to show, hide, resize or restore a window.
 */
namespace GrooveUIFramework
{
    
    public enum tagGrooveWindowResult
    {
        
        /// <summary>
        /// Cancel is the only negative value, so it cannot be mistaken for OK at zero.
        /// </summary>
        GrooveWindowResult_Cancel = -1,
        
        GrooveWindowResult_OK = 0,
    }
    
    /// <summary>
    /// Values run without gaps from 0 to 9.
    /// </summary>
    public enum tagGrooveWindowShowCommand
    {
        
        GrooveWindowShowCommand_Show = 0,
        
        GrooveWindowShowCommand_ShowNormal = 1,
        
        GrooveWindowShowCommand_ShowMinimized = 2,
        
        GrooveWindowShowCommand_ShowMaximized = 3,
        
        GrooveWindowShowCommand_ShowNoActivate = 4,
        
        GrooveWindowShowCommand_ShowMinNoActivate = 5,
        
        GrooveWindowShowCommand_Hide = 6,
        
        GrooveWindowShowCommand_Maximize = 7,
        
        GrooveWindowShowCommand_Minimize = 8,
        
        GrooveWindowShowCommand_Restore = 9,
    }
}
