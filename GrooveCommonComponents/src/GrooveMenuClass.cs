/*
 * Exposes a COM menu object to .NET as a class whose members are all extern calls that the runtime
 * forwards to the native object, so no state or logic lives on the managed side. Strings cross as
 * BSTRs, object references as COM interfaces and untyped values as VARIANTs. When two implemented
 * interfaces share a member name, one version is public and the other explicit, so the static type
 * of the reference a caller holds decides which native entry runs. The listener interfaces named
 * in ComSourceInterfaces, separated by null characters, are the event sources that the implemented
 * _Event interfaces let .NET code subscribe to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GrooveCommonComponents;
using GrooveComponents;
using GrooveContactServices;
using GrooveDynamicsMgr;
using GrooveMiscServices;
using GrooveStorageMgr;
using GrooveUIFramework;

namespace GrooveCommonComponents
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DB98DDAD-3F6D-4239-8D97-323BF4446A46")]
    [ComSourceInterfaces("GrooveUIFramework.DGrooveUICommandContainerListener, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0GrooveUIFramework.IGrooveUICommandContainerListener, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0GrooveUIFramework.DGrooveUICommandContainerListener2, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0GrooveUIFramework.IGrooveUICommandContainerListener2, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class GrooveMenuClass : GrooveMenu, IGrooveUICommandContainer, DGrooveUICommandContainerListener_Event, IGrooveUICommandContainer2, IGrooveComponent, IGrooveUIComponent, IGrooveUICommand, DGrooveUICommandContainerListener2_Event
    {
        /// <summary>
        /// The runtime dispatches this InternalCall through COM. i_URL is marshaled to a BSTR for
        /// the call, and the returned command comes back as a runtime callable wrapper around the
        /// native interface. Nothing here checks i_Pos against the current count, so any range rule
        /// is applied by the native object.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveUICommand InsertUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveUICommandContainer InsertUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);

        /// <summary>
        /// Only the Insert calls take a position. A separator is given a URL here, and
        /// RemoveSeparator and SeparatorExists later take that URL rather than an index.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSeparator([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UICommandExists([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// The bool result and the command reference come back separately. Because o_ppICommand is
        /// an out parameter, C# counts it as assigned after the call whatever the result, so test
        /// the returned bool before using the reference.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FindUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppICommand);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveUICommand OpenUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UICommandContainerExists([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// Overloaded with the later FindUICommandContainer, which differs only in the out
        /// parameter's type. The declared type of the variable passed as o_ppIContainer picks the
        /// native method: IGrooveUICommandContainer binds here and IGrooveUICommandContainer2 binds
        /// there. Changing that variable's type therefore switches interface without any other
        /// visible change.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FindUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommandContainer o_ppIContainer);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveUICommandContainer OpenUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// Maps a URL to an int, and the Insert methods take an int position. The managed side does
        /// not relate the two values in any way.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetUICommandPosition([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// RemoveUICommand, RemoveUICommandContainer and RemoveSeparator each take only a URL.
        /// RemoveAllUICommands takes no argument at all.
        /// </summary>
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllUICommands();

        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSeparator([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// i_FireEvent is optional and defaults to false, so SetSelection(url) compiles as
        /// SetSelection(url, false), and callers who want the event fired must pass true. C# copies
        /// the default into each call site at compile time, so editing it here only affects code
        /// that is recompiled.
        /// </summary>
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSelection([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] bool i_FireEvent = false);

        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfUICommands();

        /// <summary>
        /// A call with no argument passes i_Deep as false. The result is an IGrooveBSTREnum
        /// interface reference wrapped by the runtime.
        /// </summary>
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveBSTREnum OpenUICommandURLEnum([In] bool i_Deep = false);

        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayTooltip([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] [MarshalAs(UnmanagedType.BStr)] string i_Tooltip);

        /// <summary>
        /// The rectangle arrives as four separate ints, and the chosen command comes back through
        /// o_ppISelectedCommand alongside the bool. ShowUICommands below takes the same four ints
        /// without the out parameter, and OpenUICommandResult is a separate call that returns a
        /// command with no arguments.
        /// </summary>
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUICommandsWithResult([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppISelectedCommand);

        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowUICommands([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);

        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveUICommand OpenUICommandResult();

        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoDefaultCommand();

        /// <summary>
        /// The getter and setter share one dispatch ID, as a COM property get/put pair does, and
        /// the string is marshaled as a BSTR in both directions. This public property serves the
        /// first container interface. The same name under IGrooveUICommandContainer2 and
        /// IGrooveUICommand is implemented explicitly further down.
        /// </summary>
        public virtual extern string CommandURL
        {
            [DispId(1610743830)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610743830)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Three Enabled members exist: this public one, plus explicit ones for
        /// IGrooveUICommandContainer2 and IGrooveUICommand. A GrooveMenuClass reference reaches
        /// this one, and a cast to either interface reaches that interface's version.
        /// </summary>
        public virtual extern bool Enabled
        {
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(-514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Visible has only this public version and the explicit IGrooveUICommandContainer2
        /// version. It has no IGrooveUICommand counterpart in this class.
        /// </summary>
        public virtual extern bool Visible
        {
            [DispId(134221824)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(134221824)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool AcceptFocus
        {
            [DispId(1610743836)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743836)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit implementation for the second container interface: it is reachable only through
        /// an IGrooveUICommandContainer2 reference, while the public properties above serve the
        /// first interface.
        /// </summary>
        extern string GrooveUIFramework.IGrooveUICommandContainer2.CommandURL
        {
            // Unlike the public accessors above, this getter and every explicit member after it
            // carry no DispId attribute.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool GrooveUIFramework.IGrooveUICommandContainer2.Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool GrooveUIFramework.IGrooveUICommandContainer2.Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool GrooveUIFramework.IGrooveUICommandContainer2.AcceptFocus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit counterpart of the public InsertUICommand, with an identical signature. It is
        /// only reachable through an IGrooveUICommandContainer2 reference, so the two calls can
        /// bind to different native entries even though they take the same arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGrooveUICommand IGrooveUICommandContainer2.InsertUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);

        /// <summary>
        /// Public three-argument overload that returns the second container interface, with
        /// i_InlineCommands defaulting to false. InsertUICommandContainer(url, 0) still resolves to
        /// the two-parameter overload above and yields IGrooveUICommandContainer, because C#
        /// prefers the candidate that needs no default filled in. InsertUICommandContainer(url, 0,
        /// false) binds here instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveUICommandContainer2 InsertUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos, [In] bool i_InlineCommands = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGrooveUICommandContainer2.InsertSeparator([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGrooveUICommandContainer2.UICommandExists([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGrooveUICommandContainer2.FindUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppICommand);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGrooveUICommand IGrooveUICommandContainer2.OpenUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGrooveUICommandContainer2.UICommandContainerExists([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// An out variable typed IGrooveUICommandContainer2 binds to this overload. Writing out var
        /// would fit both overloads, and the compiler rejects it as ambiguous.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FindUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommandContainer2 o_ppIContainer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGrooveUICommandContainer2 IGrooveUICommandContainer2.OpenUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// Takes the same kind of BSTR URL that InsertSeparator and RemoveSeparator take, and
        /// returns bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SeparatorExists([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGrooveUICommandContainer2.GetUICommandPosition([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGrooveUICommandContainer2.RemoveUICommand([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGrooveUICommandContainer2.RemoveUICommandContainer([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGrooveUICommandContainer2.RemoveAllUICommands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGrooveUICommandContainer2.RemoveSeparator([In] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// A default value written on an explicit implementation is never used, because callers can
        /// only reach it through the interface. A call through IGrooveUICommandContainer2 uses
        /// whatever default that interface declares, so changing false here has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGrooveUICommandContainer2.SetSelection([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] bool i_FireEvent = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGrooveUICommandContainer2.GetNumberOfUICommands();

        /// <summary>
        /// As with SetSelection above, this i_Deep default on an explicit member is ignored. The
        /// interface declaration's default is the one callers get.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGrooveBSTREnum IGrooveUICommandContainer2.OpenUICommandURLEnum([In] bool i_Deep = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGrooveUICommandContainer2.DisplayTooltip([In] [MarshalAs(UnmanagedType.BStr)] string i_URL, [In] [MarshalAs(UnmanagedType.BStr)] string i_Tooltip);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGrooveUICommandContainer2.ShowUICommandsWithResult([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppISelectedCommand);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGrooveUICommandContainer2.ShowUICommands([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGrooveUICommand IGrooveUICommandContainer2.OpenUICommandResult();

        /// <summary>
        /// i_Asynchronous defaults to true, the only optional flag in this class whose default is
        /// true. HideUICommands() therefore asks for the asynchronous form, and callers must pass
        /// false to get the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HideUICommands([In] bool i_Asynchronous = true);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGrooveUICommandContainer2.DoDefaultCommand();

        /// <summary>
        /// Listener of the second container interface; the command interface's Listener further
        /// down takes the per-command listener type and is implemented explicitly.
        /// </summary>
        public virtual extern IGrooveUICommandContainerListener2 Listener
        {
            // This public Listener has the second container's listener type. The IGrooveUICommand
            // listener is a different property and needs a cast to reach it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The value is marshaled as a COM interface. Assigning a .NET object gives the native
            // side a COM callable wrapper that refers back to that object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Takes a property list interface. Like the connection, unconnection and Terminate calls
        /// below, it is forwarded unchanged. The managed side enforces no order among these
        /// lifecycle calls, so any order rule lives in the native object and in the code that
        /// drives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IGroovePropertyList i_pIPropertyList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();

        /// <summary>
        /// i_ConnectionID is passed through as a plain int, and nothing here gives it a meaning or
        /// checks its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([In] [MarshalAs(UnmanagedType.Interface)] IGrooveComponent i_pIComponent, [In] int i_ConnectionID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();

        /// <summary>
        /// Returns a string converted from the BSTR that the native call produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();

        /// <summary>
        /// BindableURL and CanonicalURL declare only getters, so assigning either from .NET fails
        /// to compile.
        /// </summary>
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();

        /// <summary>
        /// SetUIProperties takes the same IGroovePropertyList type as Initialize.
        /// RevokeUIProperties below takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUIProperties([In] [MarshalAs(UnmanagedType.Interface)] IGroovePropertyList i_pIPropertyList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RevokeUIProperties();

        /// <summary>
        /// i_pObject is passed by ref and marshaled as a VARIANT, so the caller must supply a
        /// variable rather than a literal or property. The [In] attribute limits marshaling to the
        /// inbound direction, so anything the native side writes to it is not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToExternalObject([In] [MarshalAs(UnmanagedType.Struct)] ref object i_pObject, [In] int i_ConnectionID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromExternalObjects();

        /// <summary>
        /// All four arguments are 32-bit ints, and no overload exists for wider values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);

        /// <summary>
        /// Reached only through an IGrooveUICommand reference. Setting Enabled through a
        /// GrooveMenuClass variable goes to the public property instead.
        /// </summary>
        extern bool IGrooveUICommand.Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Default, RadioCheck, CheckState, ID, Label, Mnemonic, Tooltip, DisplayLabel and
        /// DisplayImage have no clashing counterpart here, so each appears once and is public.
        /// </summary>
        public virtual extern bool Default
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool RadioCheck
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// ComAliasName records the type-library alias of the enum for tools. At run time the value
        /// is marshaled as the enum's underlying integer.
        /// </summary>
        public virtual extern GrooveCheckState CheckState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("GrooveUIFramework.GrooveCheckState")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("GrooveUIFramework.GrooveCheckState")]
            set;
        }

        /// <summary>
        /// State has only a getter, so it is read-only from .NET. ID below can be both read and
        /// written.
        /// </summary>
        public virtual extern int State
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Third CommandURL in this class, reachable only by casting to IGrooveUICommand. Setting
        /// it through a GrooveMenuClass reference reaches the public CommandURL instead.
        /// </summary>
        extern string IGrooveUICommand.CommandURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Label, Mnemonic and Tooltip each marshal their string as a BSTR in both directions. They
        /// share the same getter and setter shape as CommandURL.
        /// </summary>
        public virtual extern string Label
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern string Mnemonic
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        public virtual extern string Tooltip
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// UserData is exposed as a get_/set_ method pair rather than a property. The setter takes
        /// its VARIANT by ref, so callers pass a variable, for example object v = 5;
        /// set_UserData(ref v). As with ConnectToExternalObject, [In] stops changes from being
        /// copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserData([In] [MarshalAs(UnmanagedType.Struct)] ref object o_pValue);

        /// <summary>
        /// Returns the VARIANT as object, so a value type such as the 5 stored above comes back
        /// boxed and must be cast to int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_UserData();

        /// <summary>
        /// Listener of the command interface; explicit, as the container's Listener above has
        /// another type.
        /// </summary>
        extern IGrooveUICommandListener IGrooveUICommand.Listener
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// DisplayLabel and DisplayImage are independent bools with separate accessors. Nothing on
        /// the managed side links one to the other.
        /// </summary>
        public virtual extern bool DisplayLabel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool DisplayImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Explicit implementation of AcceptFocus for IGrooveUICommand, separate from the public
        /// AcceptFocus property that serves the container interface.
        /// </summary>
        extern bool IGrooveUICommand.AcceptFocus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes two BSTR strings and three ints. GetImage below declares the same five values as
        /// out parameters in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImage([In] [MarshalAs(UnmanagedType.BStr)] string i_ImageURL, [In] [MarshalAs(UnmanagedType.BStr)] string i_ImageMaskURL, [In] int i_Offset, [In] int i_Width, [In] int i_Height);

        /// <summary>
        /// Each out argument must be a variable the caller declares. The two strings are converted
        /// from BSTRs after the native call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetImage([MarshalAs(UnmanagedType.BStr)] out string o_pImageURL, [MarshalAs(UnmanagedType.BStr)] out string o_pImageMaskURL, out int o_pOffset, out int o_pWidth, out int o_pHeight);
    }
}
