/*
 * Names two shutdown modes for a script execution context; Remove is 0, so
 * default(GrooveScriptExecutionContextShutdownFlags) is Remove.
 */
namespace GrooveCommonComponents {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("834BDD24-C96F-47B4-84F7-111EC3E99EA9")]
    public enum GrooveScriptExecutionContextShutdownFlags {
        
        GrooveScriptExecutionContextShutdownFlag_Remove = 0,
        
        GrooveScriptExecutionContextShutdownFlag_Reset = 1,
    }
}
