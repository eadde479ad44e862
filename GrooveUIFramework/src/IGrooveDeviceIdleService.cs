namespace GrooveUIFramework {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Without InterfaceType the default dual layout applies, which agrees with the FDual flag.
    /// </summary>
    [Guid("436F60A2-C942-4609-8735-8AE0480DACBF")]
    [ComImport()]
    [TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IGrooveDeviceIdleService {
        
        /// <summary>
        ///Register an interface to receive idle service notifications.
        ///</summary>
        [DispId(0x60020000)]
        int AddListener([In, MarshalAs(UnmanagedType.Interface)] IGrooveDeviceIdleStateListener i_pListener);
        
        /// <summary>
        ///Stop listening for idle service notifications.
        ///</summary>
        [DispId(0x60020001)]
        void RemoveListener([In] int i_Cookie);
        
        /// <summary>
        /// Getter and setter share DispId 0x60020002, so the next id used is 0x60020004.
        /// </summary>
        [DispId(0x60020002)]
        int IdleTimeInterval {
            [DispId(0x60020002)]
            get;
            [DispId(0x60020002)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The shown code gives no units for this interval; it is kept separate from
        /// IdleTimeInterval.
        /// </summary>
        [DispId(0x60020004)]
        int IdleTimeCheckInterval {
            [DispId(0x60020004)]
            get;
            [DispId(0x60020004)]
            [param: In]
            set;
        }
        
        /// <summary>
        ///A flag to start and stop the Idle Service.
        ///</summary>
        [DispId(0x60020006)]
        bool Enabled {
            [DispId(0x60020006)]
            get;
            [DispId(0x60020006)]
            [param: In]
            set;
        }
    }
}
