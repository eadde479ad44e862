/*
 * Declares managed views of COM interfaces for a command UI, its listeners, a UI manager, a
 * form-creating tool and URL navigation with back and forward history, so managed code can call
 * the native objects and supply callback objects to them. Each interface is bound to its native
 * counterpart by its Guid, and calls go through the runtime's COM marshalling: strings cross as
 * BSTRs and object arguments as interface pointers. Containers report to a listener set through a
 * property, and navigators take handler objects through a register call.
 */
namespace GrooveUIFramework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Without an InterfaceType attribute the runtime treats this interface as dual, so members are
    /// reachable both through vtable slots and through their DispId values. Vtable slots follow
    /// declaration order, so moving or inserting a member here shifts every later call onto the
    /// wrong native method.
    /// </summary>
    [Guid("F9DAEC22-A4B6-470D-B045-3484DF98292B"), ComImport, TypeLibType(0x1040)]
    public interface IGrooveUICommandContainer2
    {
        /// <summary>
        /// Inserts at index i_Pos and returns the new command; the URL string is the same kind of
        /// value that the Exists, Find, Open, Remove and position methods take later.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommand InsertUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
        /// <summary>
        /// Returns a nested container typed as this same interface, so containers can nest into a
        /// tree; C# callers may omit i_InlineCommands, which then passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommandContainer2 InsertUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos, [In, Optional, DefaultParameterValue(false)] bool i_InlineCommands);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void InsertSeparator([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        bool UICommandExists([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        /// <summary>
        /// The bool result and the out command come back from one native call, whereas
        /// UICommandExists returns only the bool and OpenUICommand returns only the command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        bool FindUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppICommand);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommand OpenUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        bool UICommandContainerExists([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        bool FindUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommandContainer2 o_ppIContainer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommandContainer2 OpenUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool SeparatorExists([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        int GetUICommandPosition([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        void RemoveUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void RemoveUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void RemoveAllUICommands();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void RemoveSeparator([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        /// <summary>
        /// Omitting i_FireEvent passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void SetSelection([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In, Optional, DefaultParameterValue(false)] bool i_FireEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        int GetNumberOfUICommands();
        /// <summary>
        /// Returns a string enumerator over command URLs; i_Deep is false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)][return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveBSTREnum OpenUICommandURLEnum([In, Optional, DefaultParameterValue(false)] bool i_Deep);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        void DisplayTooltip([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In, MarshalAs(UnmanagedType.BStr)] string i_Tooltip);
        /// <summary>
        /// Takes a rectangle as four ints and also hands back a command through the out argument;
        /// ShowUICommands takes the same rectangle without it, and OpenUICommandResult returns a
        /// command in a separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        bool ShowUICommandsWithResult([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppISelectedCommand);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        bool ShowUICommands([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommand OpenUICommandResult();
        /// <summary>
        /// Calling with no argument passes true for i_Asynchronous, unlike the other optional flags
        /// in this interface, which default to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        void HideUICommands([In, Optional, DefaultParameterValue(true)] bool i_Asynchronous);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        bool DoDefaultCommand();
        /// <summary>
        /// Both accessors carry the property's DispId, so late-bound callers reach get and set
        /// through one ID; BStr marshalling applies to the returned value and to the value
        /// assigned.
        /// </summary>
        [DispId(0x60020018)]
        string CommandURL { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// -514 is the standard OLE dispatch ID for an Enabled property, so generic automation
        /// clients can reach it without a name lookup.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-514)][param: In] set; }
        [DispId(0x8001000)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8001000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x8001000)][param: In] set; }
        [DispId(0x6002001e)]
        bool AcceptFocus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)][param: In] set; }
        /// <summary>
        /// Typed as the second listener interface, whose callbacks also pass the container, so one
        /// listener object can serve several containers and tell them apart.
        /// </summary>
        [DispId(0x60020020)]
        IGrooveUICommandContainerListener2 Listener { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020020)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020020)][param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// InterfaceIsIUnknown gives no dispatch path: calls go only through vtable slots in
    /// declaration order, which is why these members carry no DispId, and reordering them changes
    /// which native slot each call reaches.
    /// </summary>
    [Guid("DF7C5165-2473-44DA-89A0-70C13B3B356F"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveUICommandContainerListener
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCommand([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdateCommandState([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
        /// <summary>
        /// Takes IGrooveUICommandContainer rather than IGrooveUICommandContainer2, and this
        /// interface cannot be assigned to IGrooveUICommandContainer2.Listener, whose type is the
        /// second listener interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdateContainerState([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer i_pIContainer);
    }

    /// <summary>
    /// Matches IGrooveUICommandContainerListener callback for callback but adds the container as
    /// the first argument of each.
    /// </summary>
    [Guid("C6800A84-873D-41B5-A3D9-6836FDB91E7D"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveUICommandContainerListener2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCommand2([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer, [In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdateCommandState2([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer, [In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdateContainerState2([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer);
    }

    /// <summary>
    /// Has the same two command callbacks as IGrooveUICommandContainerListener, without the
    /// container-state callback.
    /// </summary>
    [Guid("DB821822-5C76-4215-A5B4-408D29F9C552"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveUICommandListener
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCommand([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdateCommandState([In, MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
    }

    [Guid("A64F4630-6C7D-11D4-BDFE-0050DACD2017"), ComImport, TypeLibType(0x1040)]
    public interface IGrooveUIManager
    {
        /// <summary>
        /// Takes a parent window, a screen position in ints and the text, and returns an int;
        /// i_Timeout is passed through as an int with no unit stated here, and the other balloon
        /// calls take an int cookie rather than a window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        int ShowBalloonHelp([In, MarshalAs(UnmanagedType.Interface)] IGrooveWindow i_pParent, [In] int i_ScreenX, [In] int i_ScreenY, [In, MarshalAs(UnmanagedType.BStr)] string i_Text, [In] int i_Timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void HideBalloonHelp([In] int i_Cookie);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void MoveBalloonHelp([In] int i_Cookie, [In] int i_ScreenX, [In] int i_ScreenY);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void CloseAllBalloonHelp();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveClipboard OpenClipboard();
    }

    /// <summary>
    /// Dual like the other interfaces without an InterfaceType attribute; its single member returns
    /// a new form as an interface pointer.
    /// </summary>
    [Guid("A1284350-BF9C-11D3-80B4-00500487887B"), TypeLibType(0x1040), ComImport]
    public interface IGrooveUITool
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveForm CreateForm();
    }

    /// <summary>
    /// IGrooveURLNavigator.RegisterNavigationHandler takes an object of this type; OnNavigate
    /// receives the navigator along with the URL and history flag, so one handler can serve several
    /// navigators.
    /// </summary>
    [Guid("51BF81E1-6DE7-11D2-9461-0080C7DE32C6"), ComImport, TypeLibType(0x1040)]
    public interface IGrooveURLNavigationHandler
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void OnNavigate([In, MarshalAs(UnmanagedType.Interface)] IGrooveURLNavigator i_pIURLNavigator, [In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] bool i_AddToHistory);
    }

    /// <summary>
    /// Each getter returns a BSTR that the runtime converts to a managed string; the long and short
    /// names match the two display names SetCurrentURL takes.
    /// </summary>
    [ComImport, Guid("B7063F22-7B53-11D3-80C5-00500487878E"), TypeLibType(0x1040)]
    public interface IGrooveURLNavigationHistoryItem
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)][return: MarshalAs(UnmanagedType.BStr)]
        string OpenURL();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)][return: MarshalAs(UnmanagedType.BStr)]
        string OpenLongDisplayName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)][return: MarshalAs(UnmanagedType.BStr)]
        string OpenShortDisplayName();
    }

    /// <summary>
    /// HasMore and OpenNext form a forward-only cursor; the navigator hands out separate
    /// enumerators for forward and back history, each with a matching count method.
    /// </summary>
    [Guid("B7063F23-7B53-11D3-80C5-00500487878E"), ComImport, TypeLibType(0x1040)]
    public interface IGrooveURLNavigationHistoryItemEnum
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        bool HasMore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveURLNavigationHistoryItem OpenNext();
    }

    /// <summary>
    /// IUnknown-only like the other listeners, so the single callback is reached by vtable slot; it
    /// carries the navigator, the URL and both display names.
    /// </summary>
    [ComImport, Guid("1D574170-7518-11D2-946B-0080C7DE32C6"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveURLNavigationListener
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNavigateNotify([In, MarshalAs(UnmanagedType.Interface)] IGrooveURLNavigator i_pIURLNavigator, [In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In, MarshalAs(UnmanagedType.BStr)] string i_LongDisplayName, [In, MarshalAs(UnmanagedType.BStr)] string i_ShortDisplayName);
    }

    [Guid("B7063F21-7B53-11D3-80C5-00500487878E"), TypeLibType(0x1040), ComImport]
    public interface IGrooveURLNavigator
    {
        /// <summary>
        /// i_AddToHistory has no default, so callers must pass it; NavigateToURLInHistory takes
        /// only the URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        void NavigateToURL([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] bool i_AddToHistory);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void NavigateToURLInHistory([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void NavigateForward();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void NavigateBack();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveURLNavigationHistoryItemEnum OpenForwardHistoryEnum();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        int OpenForwardHistoryCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)][return: MarshalAs(UnmanagedType.Interface)]
        IGrooveURLNavigationHistoryItemEnum OpenBackHistoryEnum();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        int OpenBackHistoryCount();
        /// <summary>
        /// Takes the URL with its long and short display names and a required history flag; none of
        /// the four arguments has a default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        void SetCurrentURL([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In, MarshalAs(UnmanagedType.BStr)] string i_LongDisplayName, [In, MarshalAs(UnmanagedType.BStr)] string i_ShortDisplayName, [In] bool i_AddToHistory);
        /// <summary>
        /// Returns both flags in one call through out parameters, while CanNavigateForward and
        /// CanNavigateBack return them one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void GetNavigationStatus(out bool o_pCanNavigateForward, out bool o_pCanNavigateBack);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool CanNavigateForward();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        bool CanNavigateBack();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)][return: MarshalAs(UnmanagedType.BStr)]
        string OpenCurrentURL();
        /// <summary>
        /// RevokeNavigationHandler takes an int handler ID rather than the handler object, so the
        /// int returned here has to be kept by whoever registers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        int RegisterNavigationHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveURLNavigationHandler i_pINavigationHandler);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void RevokeNavigationHandler([In] int i_HandlerID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        void ResetNavigationHistory();
        /// <summary>
        /// Both arguments are required; i_PartialOK is a plain bool with no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        void RemoveURLFromNavigationHistory([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] bool i_PartialOK);
    }
}
