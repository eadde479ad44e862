/*
 * Declares managed wrappers for COM classes of the UI framework, along with the enums their
 * signatures use. Each wrapper class is marked ComImport with a class GUID, so constructing one
 * activates the COM object. Every method is an extern InternalCall whose body the runtime supplies
 * by forwarding the call through the COM interface the class implements. The MarshalAs and In
 * attributes convert arguments: strings travel as BSTRs, and interface or object results come back
 * wrapped in runtime callable wrappers. The enums hold only constants, and none of these types
 * keeps managed state of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveUIFramework
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
    /// members only through GrooveForm and IGrooveForm. The DispIds run consecutively from
    /// 1610743808 to 1610743823 in declaration order. They must stay as the COM type declares them,
    /// because late-bound callers find members by these numbers.
    /// </summary>
    [ComImport]
    [Guid("523AC130-9EA0-11D4-9825-0001023F8CC3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GrooveFormClass : GrooveForm, IGrooveForm
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Close();

        /// <summary>
        /// Reports through a bool and hands the component back through the out parameter as an
        /// interface pointer. DoesDelegateComponentExist gives the bare bool test, and
        /// OpenDelegateComponent returns the component directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern bool FindDelegateComponent([MarshalAs(UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIDelegateComponent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveForm OpenActiveForm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern bool DefaultViewExists();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern bool FindDefaultView([MarshalAs(UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIDefaultView);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveComponents.IGrooveComponent OpenDefaultView();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveComponents.IGrooveComponent OpenDelegateComponent();

        /// <summary>
        /// Marshaled as a raw IUnknown, so the caller gets a plain object and must cast it to the
        /// interface it needs. That cast performs a QueryInterface and throws InvalidCastException
        /// if the object does not support the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object OpenTool();

        /// <summary>
        /// Takes the component enum first and the connection provider second.
        /// DestroyExternalConnections takes the same two arguments in the opposite order, so
        /// positional callers must not copy one call's argument list into the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void CreateExternalConnections([In][MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveStringUnknownEnum i_pIComponentEnum, [In][MarshalAs(UnmanagedType.Interface)] IGrooveConnectionProvider i_pIConnectionProvider);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void DestroyExternalConnections([In][MarshalAs(UnmanagedType.Interface)] IGrooveConnectionProvider i_pIConnectionProvider, [In][MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveStringUnknownEnum i_pIComponentEnum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern bool FindHelpInfoProvider([MarshalAs(UnmanagedType.Interface)] out GrooveComponents.IGrooveHelpInfo o_ppIHelpInfoProvider);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveComponents.IGrooveHelpInfo OpenHelpInfoProvider();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern bool InfoProviderExists();

        /// <summary>
        /// The name is marshaled as a BSTR allocated for the duration of the call and freed by the
        /// marshaler afterwards; a null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveForm CreateFormByName([In][MarshalAs(UnmanagedType.BStr)] string i_Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenDisplayName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern bool DoesDelegateComponentExist();
    }

    /// <summary>
    /// Implicit values run from 0 for Nowhere to 5 for BottomRight. These numbers cross the COM
    /// boundary, so inserting a member anywhere but the end shifts every later value.
    /// </summary>
    [Guid("909E9492-B7D7-11D3-80D2-00500487878E")]
    public enum GrooveHitTestPositionCode
    {
        GrooveHitTestPositionCode_Nowhere,
        GrooveHitTestPositionCode_ClientArea,
        GrooveHitTestPositionCode_TopLeft,
        GrooveHitTestPositionCode_TopRight,
        GrooveHitTestPositionCode_BottomLeft,
        GrooveHitTestPositionCode_BottomRight
    }

    [Guid("BADC9A84-23FC-11D3-80A6-00500487878E")]
    public enum GrooveLayoutAction
    {
        /// <summary>
        /// Add is pinned to 1 and Remove follows implicitly as 2. No member is 0, so
        /// default(GrooveLayoutAction) matches no named value.
        /// </summary>
        GrooveLayoutAction_Add = 1,
        GrooveLayoutAction_Remove
    }

    /// <summary>
    /// One COM object serves both the registry and the connection-provider interfaces. The first
    /// three members carry DispIds 1610743808 to 1610743810, while the cache and lookup members
    /// after them carry none.
    /// </summary>
    [ComImport]
    [Guid("6C91E390-9EC1-11D4-9825-0001023F8CC3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GrooveObjectRegistryClass : GrooveObjectRegistry, IGrooveObjectRegistry, IGrooveConnectionProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern bool FindSource([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName, [MarshalAs(UnmanagedType.Interface)] out IGrooveRegisteredSource o_pISource);

        /// <summary>
        /// Returns an int, and UnregisterSource takes an int named cookie; the marshaler passes
        /// both through as plain 32-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern int RegisterSource([In][MarshalAs(UnmanagedType.Interface)] IGrooveRegisteredSource i_pISource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void UnregisterSource([In] int i_Cookie);

        /// <summary>
        /// Takes a name, an id and the connection object as IUnknown. RemoveConnectionFromCache
        /// takes only the object, not the name or id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddConnectionToCache([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName, [In] int i_ConnectionId, [In][MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkConnection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExistsObject([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName);

        /// <summary>
        /// One of three lookups by name. ExistsObject gives only a bool, this method gives a bool
        /// plus the object through an out IUnknown, and OpenObjectByName returns the object
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FindObjectByName([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName, [MarshalAs(UnmanagedType.IUnknown)] out object o_ppIUnkObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object OpenObjectByName([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConnectionFromCache([In][MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkConnection);
    }

    [Guid("BADC8A83-23FC-11D3-80A6-00500487878E")]
    public enum GrooveTabControlUIPositions
    {
        /// <summary>
        /// The values 1, 2 and 4 are each a separate bit, so OR-ing them yields distinct results.
        /// The enum carries no Flags attribute, however.
        /// </summary>
        GrooveTabControlUIPosition_Bottom = 1,
        GrooveTabControlUIPosition_Right = 2,
        GrooveTabControlUIPosition_Vertical = 4
    }

    /// <summary>
    /// Pairs each ITF offset with its failure code: every E_ value equals -2147220992 (0x80040200)
    /// plus the ITF value just before it. For example, ITF_INVALID_URL is 51, and -2147220992 + 51
    /// gives -2147220941, the value of URLNAVHANDLER_E_INVALID_URL. Offsets are grouped in blocks
    /// starting at 0, 50, 100, 200, 250, 300, 400 and 600, so any new pair should keep the same
    /// sum. Unlike the other enums here, this one has no Guid attribute.
    /// </summary>
    public enum GrooveUIFrameworkErrors
    {
        ITF_NO_URL_NAVIGATION_HANDLER = 0,
        /// <summary>
        /// The value is negative because the top bit of the 32-bit code is set, which in an HRESULT
        /// marks failure. A COMException raised from one of these calls can be compared through its
        /// HResult property.
        /// </summary>
        URLNAV_E_NO_URL_NAVIGATION_HANDLER = -2147220992,
        ITF_NO_PREV_URL = 1,
        URLNAV_E_NO_PREV_URL = -2147220991,
        ITF_NO_NEXT_URL = 2,
        URLNAV_E_NO_NEXT_URL = -2147220990,
        ITF_HANDLER_ALREADY_REGISTERED = 3,
        URLNAV_E_HANDLER_ALREADY_REGISTERED = -2147220989,
        ITF_HANDLER_NOT_REGISTERED = 4,
        URLNAV_E_HANDLER_NOT_REGISTERED = -2147220988,
        ITF_URL_NOT_IN_HISTORY = 5,
        URLNAV_E_URL_NOT_IN_HISTORY = -2147220987,
        ITF_NAVIGATOR_BUSY = 6,
        URLNAV_E_NAVIGATOR_BUSY = -2147220986,
        ITF_UNABLE_TO_NAVIGATE_TO_URL = 50,
        URLNAVHANDLER_E_UNABLE_TO_NAVIGATE_TO_URL = -2147220942,
        ITF_INVALID_URL = 51,
        URLNAVHANDLER_E_INVALID_URL = -2147220941,
        ITF_PEER_AUTHENTICATION_FAILED = 52,
        URLNAVHANDLER_E_PEER_AUTHENTICATION_FAILED = -2147220940,
        ITF_FORM_DELEGATE_NOT_FOUND = 100,
        FORM_E_DELEGATE_NOT_FOUND = -2147220892,
        ITF_FORM_HELP_INFO_PROVIDER_NOT_FOUND = 101,
        FORM_E_HELP_INFO_PROVIDER_NOT_FOUND = -2147220891,
        ITF_CONNECTION_PROVIDER_CANNOT_OPEN_OBJECT_FOR_NAME = 200,
        CONNECTION_PROVIDER_E_CANNOT_OPEN_OBJECT_FOR_NAME = -2147220792,
        ITF_UI_COMMAND_CONTAINER_COMMAND_NOT_FOUND = 250,
        UI_COMMAND_CONTAINER_E_COMMAND_NOT_FOUND = -2147220742,
        ITF_UI_COMMAND_CONTAINER_COMMAND_CONTAINER_NOT_FOUND = 251,
        UI_COMMAND_CONTAINER_E_COMMAND_CONTAINER_NOT_FOUND = -2147220741,
        ITF_UI_COMMAND_CONTAINER_SEPARATOR_NOT_FOUND = 252,
        UI_COMMAND_CONTAINER_E_SEPARATOR_NOT_FOUND = -2147220740,
        ITF_UI_COMMAND_CONTAINER_NO_SELECTED_COMMAND_AVAILABLE = 253,
        UI_COMMAND_CONTAINER_E_NO_SELECTED_COMMAND_AVAILABLE = -2147220739,
        ITF_CANNOT_READ_IMAGE_FILE = 300,
        SKIN_E_CANNOT_READ_IMAGE_FILE = -2147220692,
        ITF_CANNOT_READ_REGISTRY = 301,
        SKIN_E_CANNOT_READ_REGISTRY = -2147220691,
        ITF_INVALID_UI_DELEGATE_STYLE = 302,
        SKIN_E_INVALID_UI_DELEGATE_STYLE = -2147220690,
        ITF_INVALID_RENDERER_STYLE = 303,
        SKIN_E_INVALID_RENDERER_STYLE = -2147220689,
        ITF_HWND_NULL = 400,
        WINDOWMANAGER_E_HWND_NULL = -2147220592,
        ITF_NULL_WINDOWPROPERTIES = 401,
        WINDOWMANAGER_E_NULL_WINDOWPROPERTIES = -2147220591,
        ITF_NAME_EXISTS = 402,
        WINDOWMANAGER_E_NAME_EXISTS = -2147220590,
        ITF_NAME_DOES_NOT_EXIST = 403,
        WINDOWMANAGER_E_NAME_DOES_NOT_EXIST = -2147220589,
        ITF_NULL_WINDOW_ACCOUNT = 404,
        WINDOWMANAGER_E_NULL_WINDOW_ACCOUNT = -2147220588,
        ITF_CANNOT_READ_IMAGE = 600,
        WINDOW_E_CANNOT_READ_IMAGE = -2147220392
    }

    [ComImport]
    [Guid("A64F4631-6C7D-11D4-BDFE-0050DACD2017")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("GrooveUIFramework.DGrooveBalloonHelpSink\0GrooveUIFramework.IGrooveBalloonHelpSink\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class GrooveUIManagerClass : GrooveUIManager, IGrooveUIManager, DGrooveBalloonHelpSink_Event
    {
        /// <summary>
        /// The coordinates are screen positions, and the text travels as a BSTR. The int returned
        /// here and the int cookie taken by HideBalloonHelp and MoveBalloonHelp are plain integers
        /// to the marshaler. Events from the sink interfaces listed in ComSourceInterfaces, given
        /// as a null-separated string ending in a double null, arrive through
        /// DGrooveBalloonHelpSink_Event rather than through these methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern int ShowBalloonHelp([In][MarshalAs(UnmanagedType.Interface)] IGrooveWindow i_pParent, [In] int i_ScreenX, [In] int i_ScreenY, [In][MarshalAs(UnmanagedType.BStr)] string i_Text, [In] int i_Timeout);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void HideBalloonHelp([In] int i_Cookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void MoveBalloonHelp([In] int i_Cookie, [In] int i_ScreenX, [In] int i_ScreenY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void CloseAllBalloonHelp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveClipboard OpenClipboard();
    }

    [Guid("8312ACD3-B331-4D2A-8328-9BDE4795CD76")]
    public enum GrooveUIPosition
    {
        /// <summary>
        /// The sole member equals int.MaxValue, 2147483647, the top of the int range.
        /// </summary>
        GrooveUIPosition_CurrentCursorPosition = int.MaxValue
    }

    [ComImport]
    [Guid("59760F54-974C-11D5-9067-0050DACD1F80")]
    [ComSourceInterfaces("GrooveUIFramework.DGrooveWindowListener\0GrooveUIFramework.DGrooveWindowListener2\0GrooveUIFramework.IGrooveWindowListener\0GrooveUIFramework.IGrooveWindowListener2\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class GrooveWindowClass : GrooveWindow, IGrooveWindow, DGrooveWindowListener_Event, IGrooveWindowProperties, DGrooveWindowListener2_Event
    {
        /// <summary>
        /// The window implements both listener event interfaces, DGrooveWindowListener_Event and
        /// DGrooveWindowListener2_Event, and also IGrooveWindowProperties. Events from both
        /// listener versions therefore reach the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Create();

        /// <summary>
        /// Defaults to an OK result and to asynchronous destruction. C# copies default parameter
        /// values into each call site at compile time, so changing them here affects only callers
        /// that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void Destroy([In][ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result = GrooveWindowResult.GrooveWindowResult_OK, [In] bool i_Asynchronous = true);

        /// <summary>
        /// The result comes back as an int even though Destroy and Close take a GrooveWindowResult,
        /// so callers must cast to compare it with the enum. DoModal returns an int in the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern int GetResult();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void SetForm([In][MarshalAs(UnmanagedType.Interface)] IGrooveForm i_pIForm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveForm GetForm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Center();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void SetSize([In] int i_Width, [In] int i_Height);

        /// <summary>
        /// Sets position and size together, repainting unless i_Repaint is false. SetSize takes
        /// only the width and height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Move([In] int i_X, [In] int i_Y, [In] int i_Width, [In] int i_Height, [In] bool i_Repaint = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void Show([In][ComAliasName("GrooveUIFramework.GrooveWindowShowCommand")] GrooveWindowShowCommand i_ShowCommand = GrooveWindowShowCommand.GrooveWindowShowCommand_ShowNormal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void BringToTop();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern int DoModal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern bool IsModal();

        /// <summary>
        /// Defaults to a Cancel result, while Destroy defaults to OK. A call without arguments
        /// therefore records a different result depending on which method is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern void Close([In][ComAliasName("GrooveUIFramework.GrooveWindowResult")] GrooveWindowResult i_Result = GrooveWindowResult.GrooveWindowResult_Cancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern bool FindDelegateComponent([MarshalAs(UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIDelegateComponent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern bool DoesDelegateComponentExist();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveComponents.IGrooveComponent OpenDelegateComponent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveURLNavigator OpenURLNavigator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveWindowAccount OpenWindowAccount();

        /// <summary>
        /// Takes the mask as a plain int, and i_Show defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        public virtual extern void ShowWindowMenuCommands([In] int i_WindowMenuCommandMask, [In] bool i_Show = true);
    }

    [Guid("388C85AA-76C0-11D4-80E6-00C04F682BA6")]
    public enum GrooveWindowManagerAction
    {
        /// <summary>
        /// Add is pinned to 1 and Remove follows as 2, the same layout as GrooveLayoutAction; 0
        /// matches no member.
        /// </summary>
        GrooveWindowManagerAction_Add = 1,
        GrooveWindowManagerAction_Remove
    }
}
