/*
 * Declares the managed side of a COM boundary for a native window framework. Every interface here
 * is ComImport, so each call leaves .NET and runs in the native component, and no managed state is
 * kept between calls. IGrooveWindowManager gives out IGrooveWindow objects in three ways: by name,
 * as the active window, or through an IGrooveWindowEnum cursor. It can also create new windows
 * from an account, a name and a set of properties. The listener interfaces carry calls the other
 * way, delivering window and window-list events into managed code, and the ComVisible(false)
 * delegates repeat each callback's signature for .NET-side handlers. The trailing structs and
 * enums are plain value types for handles, states, positions and bit masks.
 */
namespace GrooveUIFramework {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this ComImport interface as dual:
    /// it can be bound by vtable order and by DispId. Reordering, inserting or removing members
    /// would shift every later vtable slot. The DispIds rise by one per member in declaration
    /// order.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("766B6AE8-51F4-46F2-8E98-1B89F9DB2197")]
    [ComImport()]
    public interface IGrooveWindow {
        
        /// <summary>
        /// MethodImplOptions.InternalCall marks the body as supplied by the runtime, so there is no
        /// managed implementation to step into. The work happens in whatever native object sits
        /// behind the runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        void Create();
        
        /// <summary>
        /// Both arguments are optional, so a C# caller writing Destroy() sends
        /// GrooveWindowResult_OK with i_Asynchronous set to true. Close instead defaults its result
        /// to GrooveWindowResult_Cancel, so the two calls report different results when their
        /// arguments are left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void Destroy([Optional()] [In()] [DefaultParameterValue(GrooveWindowResult.GrooveWindowResult_OK)] [ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result, [Optional()] [In()] [DefaultParameterValue(true)] bool i_Asynchronous);
        
        /// <summary>
        /// The result comes back as a plain int rather than as GrooveWindowResult, so comparing it
        /// with a GrooveWindowResult member needs a cast. DoModal also returns a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        int GetResult();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void SetForm([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveForm i_pIForm);
        
        /// <summary>
        /// MarshalAs(UnmanagedType.Interface) on the return means the caller receives a runtime
        /// callable wrapper over the native form, not a managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveForm GetForm();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void Center();
        
        /// <summary>
        /// SetSize changes only width and height. Move sets position and size together, so a call
        /// such as Move(0, 0, 640, 480) places and sizes the window in one step and repaints,
        /// because i_Repaint defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void SetSize([In()] int i_Width, [In()] int i_Height);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Move([In()] int i_X, [In()] int i_Y, [In()] int i_Width, [In()] int i_Height, [Optional()] [In()] [DefaultParameterValue(true)] bool i_Repaint);
        
        /// <summary>
        /// Leaving out the argument shows the window with GrooveWindowShowCommand_ShowNormal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void Show([Optional()] [In()] [DefaultParameterValue(GrooveWindowShowCommand.GrooveWindowShowCommand_ShowNormal)] [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand")] GrooveWindowShowCommand i_ShowCommand);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        void BringToTop();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        int DoModal();
        
        /// <summary>
        /// In COM interop a bool return is marshaled as VARIANT_BOOL by default. This applies to
        /// every bool in these interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        bool IsModal();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void Close([Optional()] [In()] [DefaultParameterValue(GrooveWindowResult.GrooveWindowResult_Cancel)] [ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result);
        
        /// <summary>
        /// The delegate component is reachable three ways. Find returns a bool and fills an out
        /// reference in one call, DoesDelegateComponentExist only tests, and OpenDelegateComponent
        /// returns the interface directly. IGrooveWindowManager repeats this Find/Exists/Open trio
        /// for the active window and for named windows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        bool FindDelegateComponent([MarshalAs(UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIDelegateComponent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        bool DoesDelegateComponentExist();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveComponents.IGrooveComponent OpenDelegateComponent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveURLNavigator OpenURLNavigator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveWindowAccount OpenWindowAccount();
        
        /// <summary>
        /// The mask is a plain int. The power-of-two members of tagGrooveWindowMenuCommand can be
        /// OR-ed to build one, for example Move | Close = 2 | 32 = 34. i_Show defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        void ShowWindowMenuCommands([In()] int i_WindowMenuCommandMask, [Optional()] [In()] [DefaultParameterValue(true)] bool i_Show);
    }
    
    /// <summary>
    /// A dual cursor over windows, shaped for a loop that calls HasMore, then OpenNext while
    /// HasMore is true, and Reset to start over. Like IGrooveWindow, its member order fixes the
    /// vtable layout.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("7630DF6C-CB7F-496D-BB75-6B8B0CDF8A96")]
    [ComImport()]
    public interface IGrooveWindowEnum {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        bool HasMore();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveWindow OpenNext();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Reset();
    }
    
    /// <summary>
    /// FOleAutomation marks this interface as OLE-automation compatible. InterfaceIsIUnknown makes it
    /// IUnknown-based, so it has no DispIds and is bound only by vtable order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("7580EF87-D98C-11D3-80E2-00500487878E")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveWindowListener {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowShow([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand")] GrooveWindowShowCommand i_ShowCommand);
        
        /// <summary>
        /// The bool returned here goes back to the native caller. Unlike OnWindowClosing2, this
        /// callback is not told whether the close can be cancelled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnWindowClosing([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow);
        
        /// <summary>
        /// If the native side leaves out the result, it arrives as GrooveWindowResult_Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowClosed([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [Optional()] [In()] [DefaultParameterValue(GrooveWindowResult.GrooveWindowResult_Cancel)] [ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowDestroyed([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow);
    }
    
    /// <summary>
    /// Does not inherit from IGrooveWindowListener. Its callbacks carry a 2 suffix and form a
    /// separate vtable, which also adds OnWindowActivated and OnWindowMoved, so a sink that wants
    /// both sets of events must implement both interfaces. Being IUnknown-based, it binds purely by
    /// member order.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1D719105-9BE3-11D5-9067-0050DACD1F80")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveWindowListener2 {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowShow2([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand")] GrooveWindowShowCommand i_ShowCommand);
        
        /// <summary>
        /// i_CanCancel is passed in alongside the window, so the handler can see whether its bool
        /// answer can stop the close.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnWindowClosing2([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] bool i_CanCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowClosed2([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [Optional()] [In()] [DefaultParameterValue(GrooveWindowResult.GrooveWindowResult_Cancel)] [ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowDestroyed2([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowActivated([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] bool i_Active);
        
        /// <summary>
        /// Only the new X and Y positions are delivered. Size changes are not part of this
        /// callback's signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowMoved([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] int i_XPosition, [In()] int i_YPosition);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM. Each one repeats a listener method
    /// parameter for parameter, including the return type; for example, the Closing handlers return
    /// bool just as OnWindowClosing and OnWindowClosing2 do. Changing a listener signature means
    /// changing its matching delegate to keep them aligned.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveWindowListener2_OnWindowActivatedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] bool i_Active);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowListener2_OnWindowClosed2EventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [Optional()] [In()] [DefaultParameterValue(GrooveWindowResult.GrooveWindowResult_Cancel)] [ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result);
    
    [ComVisible(false)]
    public delegate bool IGrooveWindowListener2_OnWindowClosing2EventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] bool i_CanCancel);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowListener2_OnWindowDestroyed2EventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowListener2_OnWindowMovedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] int i_XPosition, [In()] int i_YPosition);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowListener2_OnWindowShow2EventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand")] GrooveWindowShowCommand i_ShowCommand);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowListener_OnWindowClosedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [Optional()] [In()] [DefaultParameterValue(GrooveWindowResult.GrooveWindowResult_Cancel)] [ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result);
    
    [ComVisible(false)]
    public delegate bool IGrooveWindowListener_OnWindowClosingEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowListener_OnWindowDestroyedEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowListener_OnWindowShowEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindow i_pIWindow, [In()] [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand")] GrooveWindowShowCommand i_ShowCommand);
    
    /// <summary>
    /// A dual interface and the entry point for finding, counting, enumerating, creating and
    /// closing windows. Window names and account GUIDs are passed as strings and marshaled as BSTR.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("34804B8D-4FA5-48C6-A5B3-35CCB6A7823A")]
    [ComImport()]
    public interface IGrooveWindowManager {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        bool FindActiveWindow([MarshalAs(UnmanagedType.Interface)] out GrooveUIFramework.IGrooveWindow o_ppIWindow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        bool ActiveWindowExists();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveWindow OpenActiveWindow();
        
        /// <summary>
        /// Windows are looked up by the same name string that OnWindowListChange reports to
        /// IGrooveWindowManagerListener when the window list changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        bool FindWindow([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [MarshalAs(UnmanagedType.Interface)] out GrooveUIFramework.IGrooveWindow o_ppIWindow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        bool WindowExists([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveWindow OpenWindow([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        /// <summary>
        /// OpenWindowEnum returns a fresh IGrooveWindowEnum cursor, while GetWindowCount gives the
        /// total without walking it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveWindowEnum OpenWindowEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        int GetWindowCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void CloseAllWindows();
        
        /// <summary>
        /// Differs from CreateGrooveWindow only by the extra IGrooveForm and the i_TakeOwnership
        /// flag, which defaults to true when left out. The form can later be swapped or read
        /// through IGrooveWindow.SetForm and GetForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveWindow CreateGrooveWindowForForm([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindowAccount i_pIWindowAccount, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindowProperties i_pIWindowProperties, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveForm i_pIForm, [Optional()] [In()] [DefaultParameterValue(true)] bool i_TakeOwnership);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveWindow CreateGrooveWindow([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindowAccount i_pIWindowAccount, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindowProperties i_pIWindowProperties);
        
        /// <summary>
        /// The wait cursor is toggled by ShowWaitCursor, whose i_Show defaults to true, and undone
        /// by the separate RestoreWaitCursor call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        void ShowWaitCursor([Optional()] [In()] [DefaultParameterValue(true)] bool i_Show);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void RestoreWaitCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        bool IsModalWindowOpen();
        
        /// <summary>
        /// Identifies the account by a GUID string, whereas CloseAllWindowsForAccount takes an
        /// IGrooveWindowAccount interface. The window style can be left out, and invisible windows
        /// are excluded unless i_ExcludeInvisibleWindows is passed as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        int GetNumberOfOpenWindowsForAccount([In()] [MarshalAs(UnmanagedType.BStr)] string i_AccountGUID, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string i_WindowStyle, [Optional()] [In()] [DefaultParameterValue(true)] bool i_ExcludeInvisibleWindows);
        
        /// <summary>
        /// i_AskUser defaults to true. The bool result is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        bool CloseAllWindowsForAccount([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveWindowAccount i_pAccount, [Optional()] [In()] [DefaultParameterValue(true)] bool i_AskUser);
    }
    
    /// <summary>
    /// IUnknown-based and without the FOleAutomation flag used on the listeners, so declaration
    /// order alone decides which native slot each call reaches. Window handles cross the boundary
    /// as _RemotableHandle structs passed by reference.
    /// </summary>
    [ComConversionLoss()]
    [Guid("B0F26CD1-5084-4911-B8C2-503502560653")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IGrooveWindowManager2 {
        
        /// <summary>
        /// The handle is passed by reference but marked In, so it is marshaled only toward the
        /// native side. EnterModalState and ExitModalState take the same account-and-handle pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnterModalState([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string i_AccountGUID, [Optional()] [In()] [ComAliasName("GrooveUIFramework.wireHWND")] ref _RemotableHandle i_hWndToExclude);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExitModalState([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string i_AccountGUID, [Optional()] [In()] [ComAliasName("GrooveUIFramework.wireHWND")] ref _RemotableHandle i_hWndToExclude);

        /// <summary>
        /// Written as a method in the set_ form rather than as a C# property, so managed code calls
        /// set_MSOHiddenParent directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678274)]
        void set_MSOHiddenParent([Optional()] [In()] [ComAliasName("GrooveUIFramework.wireHWND")] ref _RemotableHandle value);

    }

    /// <summary>
    /// IUnknown-based callback interface for changes to the manager's window list and modal state.
    /// The two delegates below mirror its members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E05BBC3E-91F7-491A-98C0-E94044148A78")]
    [ComImport()]
    public interface IGrooveWindowManagerListener {
        
        /// <summary>
        /// i_Action says what happened to the list, and i_Name carries the same BSTR window name
        /// that FindWindow and OpenWindow accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnWindowListChange([In()] [ComAliasName("GrooveUIFramework.GrooveWindowManagerAction")] GrooveWindowManagerAction i_Action, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnModalWindowDisplayed([In()] bool i_Value);
    }
    
    [ComVisible(false)]
    public delegate void IGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler([In()] bool i_Value);
    
    [ComVisible(false)]
    public delegate void IGrooveWindowManagerListener_OnWindowListChangeEventHandler([In()] [ComAliasName("GrooveUIFramework.GrooveWindowManagerAction")] GrooveWindowManagerAction i_Action, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
    
    /// <summary>
    /// Sequential with Pack=4: fContext occupies bytes 0–3 and the four-byte union u occupies bytes
    /// 4–7, for 8 bytes in total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle {
        public int fContext;
        public __MIDL_IWinTypes_0009 u;
    }
    
    /// <summary>
    /// Both fields sit at FieldOffset(0), so they share the same four bytes. Setting hInproc to 5
    /// makes hRemote read 5 as well.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009 {
        
        [FieldOffset(0)]
        public int hInproc;
        
        [FieldOffset(0)]
        public int hRemote;
    }
    
    /// <summary>
    /// The members run 0 to 2 without gaps. Since Unchecked is 0, it is also
    /// default(tagGrooveCheckState).
    /// </summary>
    public enum tagGrooveCheckState {
        
        GrooveCheckState_Unchecked = 0,
        
        GrooveCheckState_Checked = 1,
        
        GrooveCheckState_Indeterminate = 2,
    }
    
    /// <summary>
    /// Two members, with EnterIdle = 0 serving as the default value.
    /// </summary>
    public enum tagGrooveDeviceIdleStateTransition {
        
        GrooveDeviceIdleStateTransition_EnterIdle = 0,
        
        GrooveDeviceIdleStateTransition_LeaveIdle = 1,
    }
    
    /// <summary>
    /// The members are distinct powers of two, so they can be OR-ed, for example CreationTime |
    /// Size = 2 | 16 = 18. None of these enums carries FlagsAttribute, so Enum.ToString on a
    /// combined value such as 18 prints "18" rather than member names. No member is 0, so a default
    /// value matches no name.
    /// </summary>
    public enum tagGrooveFileInformation {
        
        GrooveFileInformation_Attributes = 1,
        
        GrooveFileInformation_CreationTime = 2,
        
        GrooveFileInformation_LastAccessTime = 4,
        
        GrooveFileInformation_LastWriteTime = 8,
        
        GrooveFileInformation_Size = 16,
    }
    
    /// <summary>
    /// Sequential codes from 0 to 5, not bits, so combining them yields meaningless values. Nowhere
    /// = 0 is the default.
    /// </summary>
    public enum tagGrooveHitTestPositionCode {
        
        GrooveHitTestPositionCode_Nowhere = 0,
        
        GrooveHitTestPositionCode_ClientArea = 1,
        
        GrooveHitTestPositionCode_TopLeft = 2,
        
        GrooveHitTestPositionCode_TopRight = 3,
        
        GrooveHitTestPositionCode_BottomLeft = 4,
        
        GrooveHitTestPositionCode_BottomRight = 5,
    }

    /// <summary>
    /// Starts at 1, so default(tagGrooveLayoutAction), which is 0, matches neither member.
    /// </summary>
    public enum tagGrooveLayoutAction {
        
        GrooveLayoutAction_Add = 1,
        
        GrooveLayoutAction_Remove = 2,
    }

    /// <summary>
    /// Bit values 1, 2 and 4 that can be combined; for example, Bottom | Vertical = 5. No member is
    /// 0.
    /// </summary>
    public enum tagGrooveTabControlUIPositions {
        
        GrooveTabControlUIPosition_Bottom = 1,
        
        GrooveTabControlUIPosition_Right = 2,
        
        GrooveTabControlUIPosition_Vertical = 4,
    }

    public enum tagGrooveUIPosition {
        
        /// <summary>
        /// The only member is int.MaxValue (2147483647), well outside any ordinary int coordinate
        /// range.
        /// </summary>
        GrooveUIPosition_CurrentCursorPosition = System.Int32.MaxValue,
    }
    
    /// <summary>
    /// Like tagGrooveLayoutAction, uses 1 and 2 with no zero member.
    /// </summary>
    public enum tagGrooveWindowManagerAction {
        
        GrooveWindowManagerAction_Add = 1,
        
        GrooveWindowManagerAction_Remove = 2,
    }
    
    public enum tagGrooveWindowMenuCommand {
        
        GrooveWindowMenuCommand_Restore = 1,
        
        GrooveWindowMenuCommand_Move = 2,
        
        GrooveWindowMenuCommand_Size = 4,
        
        GrooveWindowMenuCommand_Minimize = 8,
        
        GrooveWindowMenuCommand_Maximize = 16,
        
        GrooveWindowMenuCommand_Close = 32,
        
        /// <summary>
        /// Equals the OR of all six single-bit commands: 1 + 2 + 4 + 8 + 16 + 32 = 63.
        /// </summary>
        GrooveWindowMenuCommand_AllCommands = 63,
    }
}
