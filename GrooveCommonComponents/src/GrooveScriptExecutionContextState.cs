/*
 * Names the states of a script execution context, numbered from 1, so
 * default(GrooveScriptExecutionContextState) is 0 and matches no named state.
 */
namespace GrooveCommonComponents {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("D6F37AD1-A2F7-46C1-A613-5E50392634F2")]
    public enum GrooveScriptExecutionContextState {
        
        GrooveScriptExecutionContextState_New = 1,
        
        GrooveScriptExecutionContextState_Running = 2,
        
        GrooveScriptExecutionContextState_Closed = 3,
    }
}
