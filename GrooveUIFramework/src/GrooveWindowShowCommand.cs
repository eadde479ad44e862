/*
 * Names ten show states, numbered in sequence from 0 to 9 under a fixed GUID. The values are not
 * bit flags, so one value stands for one state. Combining two with OR, such as Show (0) and Hide
 * (6), gives 6, which cannot be told apart from Hide alone.
 */
namespace GrooveUIFramework {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///GrooveWindowShowCommand is an enum defining the various constants used to specify visual state
    ///</summary>
    [Guid("CEE1E168-03A7-4C18-8FE7-C17AE567F754")]
    public enum GrooveWindowShowCommand {
        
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
