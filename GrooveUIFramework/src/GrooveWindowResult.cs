/*
 * Defines two named result values: Cancel is -1 and OK is 0, so a zero-initialized value reads as
 * OK.
 */
namespace GrooveUIFramework {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("7580EF86-D98C-11D3-80E2-00500487878E")]
    public enum GrooveWindowResult {
        
        GrooveWindowResult_Cancel = -1,
        
        GrooveWindowResult_OK = 0,
    }
}
