namespace GrooveUIFramework {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Clients if this interface can be registered to receive notification by the Idle Service that a
    ///period of user inactivity has elapsed.
    ///</summary>
    [Guid("0A9D5171-EDDD-4E18-B45A-25752183F776")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGrooveDeviceIdleStateListener {
        
        /// <summary>
        ///The system has entered an idle period
        ///</summary>
        void OnEnterIdle();
        
        /// <summary>
        ///The system has left an idle period
        ///</summary>
        void OnLeaveIdle();
    }
}
