/*
 * Binds a creatable COM window-manager coclass to managed code. Each method is an extern
 * InternalCall, so the runtime supplies the body and dispatches to the native object by the DispId
 * shown; no managed logic runs here. The ComSourceInterfaces string names the listener event
 * interfaces, separated by null characters and ended by a double null, which is the form the
 * runtime parses to wire up events. Several parameters carry DefaultParameterValue, so C# callers
 * may omit them and get the declared default.
 */
namespace GrooveUIFramework {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport]
    [Guid("852BE27B-48E9-11D3-A601-00105A0D058F")]
    [ComSourceInterfaces("GrooveUIFramework.DGrooveWindowManagerListener\0GrooveUIFramework.IGrooveWindowManagerListener\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class GrooveWindowManagerClass : GrooveUIFramework.GrooveWindowManager, GrooveUIFramework.IGrooveWindowManager, GrooveUIFramework.DGrooveWindowManagerListener_Event {
        /// <summary>
        /// Delivers the window through the out parameter with a bool result, whereas
        /// OpenActiveWindow returns the window directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern bool FindActiveWindow([MarshalAs(UnmanagedType.Interface)] out IGrooveWindow o_ppIWindow);
        
        /// <summary>
        ///Determines whether there is an acive Window (application) currently open
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern bool ActiveWindowExists();
        
        /// <summary>
        /// Returns the window interface as the call's result, with no success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveWindow OpenActiveWindow();
        
        /// <summary>
        /// The name goes across as a BStr, and the window comes back through the out parameter
        /// alongside the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern bool FindWindow([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [MarshalAs(UnmanagedType.Interface)] out IGrooveWindow o_ppIWindow);
        
        /// <summary>
        ///Determines if a Groove Window (application) with the specified name exists.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern bool WindowExists([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        /// <summary>
        /// Takes the same BStr name as FindWindow, but returns the interface directly instead of a
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveWindow OpenWindow([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        /// <summary>
        /// Returns a separate enumerator object rather than a collection, so walking the windows
        /// goes through IGrooveWindowEnum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveWindowEnum OpenWindowEnum();
        
        /// <summary>
        /// Returns the count as a signed 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern int GetWindowCount();
        
        /// <summary>
        ///Closes all windows for all accounts and store(s).
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        public virtual extern void CloseAllWindows();
        
        /// <summary>
        /// i_TakeOwnership may be omitted and then passes true; the other four arguments are
        /// required and go across as interfaces or a BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveWindow CreateGrooveWindowForForm([In, MarshalAs(UnmanagedType.Interface)] IGrooveWindowAccount i_pIWindowAccount, [In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.Interface)] IGrooveWindowProperties i_pIWindowProperties, [In, MarshalAs(UnmanagedType.Interface)] IGrooveForm i_pIForm, [In] [Optional] [DefaultParameterValue(true)] bool i_TakeOwnership);
        
        /// <summary>
        /// Same first three parameters as CreateGrooveWindowForForm, without the form or the
        /// ownership flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveWindow CreateGrooveWindow([In, MarshalAs(UnmanagedType.Interface)] IGrooveWindowAccount i_pIWindowAccount, [In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.Interface)] IGrooveWindowProperties i_pIWindowProperties);
        
        /// <summary>
        /// Omitting i_Show passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000b)]
        public virtual extern void ShowWaitCursor([In] [Optional] [DefaultParameterValue(true)] bool i_Show);
        
        /// <summary>
        /// Takes no arguments, so it gets no state from ShowWaitCursor's caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        public virtual extern void RestoreWaitCursor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        public virtual extern bool IsModalWindowOpen();
        
        /// <summary>
        /// Omitting the last two arguments passes an empty style string and true, so a call with
        /// only an account GUID uses those defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000e)]
        public virtual extern int GetNumberOfOpenWindowsForAccount([In, MarshalAs(UnmanagedType.BStr)] string i_AccountGUID, [In, MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string i_WindowStyle, [In] [Optional] [DefaultParameterValue(true)] bool i_ExcludeInvisibleWindows);
        
        /// <summary>
        /// i_AskUser defaults to true when omitted; the bool result comes back from the native
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000f)]
        public virtual extern bool CloseAllWindowsForAccount([In, MarshalAs(UnmanagedType.Interface)] IGrooveWindowAccount i_pAccount, [In] [Optional] [DefaultParameterValue(true)] bool i_AskUser);
    }
}
