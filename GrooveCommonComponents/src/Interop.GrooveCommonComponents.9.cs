/*
 * Declares runtime-callable wrapper classes for three COM coclasses, so managed code can create
 * each one by the CLSID in its Guid attribute and call its members. Every member is an extern stub
 * that the runtime implements by forwarding the call through the COM interface that declares it.
 * Strings cross as BSTRs, interface pointers as COM interfaces, and a failure HRESULT is thrown as
 * an exception. The static and tab control classes also name event sink interfaces for managed
 * event handlers, and they share identical declarations for the two component interfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [ComSourceInterfaces("GrooveCommonComponents.DGrooveStaticSink\0GrooveCommonComponents.IGrooveStaticSink\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("03225F11-ED17-11D2-B6D7-0050046861E3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public partial class GrooveStaticClass : GrooveStatic, IGrooveStatic, DGrooveStaticSink_Event, GrooveComponents.IGrooveComponent, GrooveComponents.IGrooveUIComponent
    {
        /// <summary>
        /// Late-bound callers reach this member by this DispId through IDispatch::Invoke, so
        /// changing the number breaks those calls even though early-bound calls still work. The
        /// managed string is copied into a new BSTR for the call.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetText([MarshalAs(UnmanagedType.BStr), In] string i_Item);
        /// <summary>
        /// The BSTR returned by the COM object is converted to a managed string and then freed by
        /// the marshaler, so callers never handle BSTR memory.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetText();
        /// <summary>
        /// With no DispId, this member is reached only through the vtable of the component
        /// interface it implements. Its name must keep matching that interface's member for the
        /// runtime to bind it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        /// <summary>
        /// No arguments or result cross here, so only an exception from a failure HRESULT tells the
        /// caller that the call failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginComponentConnections();
        /// <summary>
        /// The component is passed as a COM interface pointer, and the int connection ID is passed
        /// by value unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ConnectToComponent([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        /// <summary>
        /// Like the other void stubs, this returns nothing, and a failure HRESULT from the object
        /// is thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EndComponentConnections();
        /// <summary>
        /// The name arrives as a BSTR that the marshaler converts to a managed string and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();
        /// <summary>
        /// This is a read-only property: only a getter is declared, and it is forwarded to COM with
        /// its BSTR result converted to a managed string.
        /// </summary>
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// This getter has the same shape as BindableURL, another read-only string fetched through
        /// the component interface on each access.
        /// </summary>
        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// These three parameterless members end the component's lifecycle declarations, and each
        /// is forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PreUnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromComponents();
        /// <summary>
        /// After this returns, the wrapper object still exists on the managed side. Releasing the
        /// underlying COM object is left to the runtime or to Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUIProperties([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RevokeUIProperties();
        /// <summary>
        /// The ref object is marshaled as a VARIANT passed by reference. Any value the COM side
        /// writes back replaces the caller's variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ConnectToExternalObject([MarshalAs(UnmanagedType.Struct), In] ref object i_pObject, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromExternalObjects();
        /// <summary>
        /// All four arguments go by value as 32-bit ints, with no conversion beyond copying.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);
    }

    /// <summary>
    /// This class implements only the form interface and lists no event source interfaces, so no
    /// managed events can be attached to it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1893F8A7-2714-11D3-A5F6-00105A0D058F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GrooveSubFormClass : GrooveSubForm, GrooveUIFramework.IGrooveForm
    {
        /// <summary>
        /// The DispIds here start at 1610743808 and rise by one per member in declaration order.
        /// Each DispId must stay with its member for late-bound callers.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Close();
        /// <summary>
        /// The bool result has no MarshalAs, so it crosses as a COM VARIANT_BOOL. The out parameter
        /// receives an interface pointer wrapped as a managed object, or null if the COM side
        /// returns none.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool FindDelegateComponent([MarshalAs(UnmanagedType.Interface), Out] out GrooveComponents.IGrooveComponent o_ppIDelegateComponent);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper that implements
        /// IGrooveForm.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveUIFramework.IGrooveForm OpenActiveForm();
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool DefaultViewExists();
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool FindDefaultView([MarshalAs(UnmanagedType.Interface), Out] out GrooveComponents.IGrooveComponent o_ppIDefaultView);
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveComponents.IGrooveComponent OpenDefaultView();
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveComponents.IGrooveComponent OpenDelegateComponent();
        /// <summary>
        /// The result is marshaled as IUnknown, so it arrives typed as object. Callers must cast it
        /// to a specific interface, which triggers a QueryInterface.
        /// </summary>
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object OpenTool();
        /// <summary>
        /// This takes the enumerator first and the connection provider second.
        /// DestroyExternalConnections takes the same two arguments in the opposite order.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CreateExternalConnections([MarshalAs(UnmanagedType.Interface), In] GrooveMiscServices.IGrooveStringUnknownEnum i_pIComponentEnum, [MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveConnectionProvider i_pIConnectionProvider);
        /// <summary>
        /// The argument order here is reversed from CreateExternalConnections: the provider comes
        /// first, then the enumerator.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DestroyExternalConnections([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveConnectionProvider i_pIConnectionProvider, [MarshalAs(UnmanagedType.Interface), In] GrooveMiscServices.IGrooveStringUnknownEnum i_pIComponentEnum);
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool FindHelpInfoProvider([MarshalAs(UnmanagedType.Interface), Out] out GrooveComponents.IGrooveHelpInfo o_ppIHelpInfoProvider);
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveComponents.IGrooveHelpInfo OpenHelpInfoProvider();
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool InfoProviderExists();
        /// <summary>
        /// The name goes in as a BSTR, and the created form comes back wrapped as IGrooveForm.
        /// </summary>
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveUIFramework.IGrooveForm CreateFormByName([MarshalAs(UnmanagedType.BStr), In] string i_Name);
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenDisplayName();
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool DoesDelegateComponentExist();
    }

    [ComSourceInterfaces("GrooveCommonComponents.DGrooveTabControlSink\0GrooveCommonComponents.IGrooveTabControlSink\0\0")]
    [Guid("519CF3E2-8F77-448B-A1A2-65C35DF55CBD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public partial class GrooveTabControl2Class : GrooveTabControl2, IGrooveTabControl2, DGrooveTabControlSink_Event, GrooveComponents.IGrooveComponent, GrooveComponents.IGrooveUIComponent
    {
        /// <summary>
        /// Both strings are copied into separate BSTRs. The label and the ID are distinct
        /// arguments, and the ID is what the other tab members take to pick a tab.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AppendTab([MarshalAs(UnmanagedType.BStr), In] string i_Label, [MarshalAs(UnmanagedType.BStr), In] string i_ID);
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DeleteTab([MarshalAs(UnmanagedType.BStr), In] string i_ID);
        /// <summary>
        /// The default value false applies only to C# callers that omit the argument. The bool
        /// itself crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        public virtual extern void SetSelection([MarshalAs(UnmanagedType.BStr), In] string i_ID, [In] bool i_FireEvent = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        public virtual extern void DeleteAllTabs();
        /// <summary>
        /// The count comes back as a plain int result, with the HRESULT checked and thrown on
        /// failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        public virtual extern int GetNumberOfTabs();
        /// <summary>
        /// This member takes a tab ID string and returns an int, while OpenTabID takes an int and
        /// returns an ID string. The two are typed as inverse lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        public virtual extern int FindTabPosition([MarshalAs(UnmanagedType.BStr), In] string i_ID);
        /// <summary>
        /// The position is passed by value, and the ID comes back as a BSTR that is converted to a
        /// managed string and freed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743814)]
        public virtual extern string OpenTabID([In] int i_Position);
        /// <summary>
        /// From here to the end, the declarations repeat those of GrooveStaticClass one for one. A
        /// change to the shared component interfaces must be mirrored in both classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginComponentConnections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ConnectToComponent([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EndComponentConnections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();
        /// <summary>
        /// This getter matches BindableURL on GrooveStaticClass: read-only, with a BSTR result
        /// converted on each access.
        /// </summary>
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PreUnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUIProperties([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RevokeUIProperties();
        /// <summary>
        /// As on GrooveStaticClass, the object travels as a by-reference VARIANT, and any
        /// replacement value from the COM side is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ConnectToExternalObject([MarshalAs(UnmanagedType.Struct), In] ref object i_pObject, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromExternalObjects();
        /// <summary>
        /// The four 32-bit int arguments are forwarded exactly as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);
    }
}
