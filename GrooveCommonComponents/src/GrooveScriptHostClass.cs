/*
 * Exposes a native COM script host. It creates objects by ID, connects IDispatch objects under a
 * prefix, fires events, offers Beep and DoMessageBox, and returns script-engine dispatch objects
 * and named shared object tables. ComSourceInterfaces names DGrooveScriptHostEvents as the event
 * source, written as a null-separated list that ends in a double null. The class also implements
 * the IGrooveComponent lifecycle and IGrooveUIComponent. Every member is an extern stub that the
 * runtime forwards to the COM object, which stays alive until the wrapper is released, for example
 * with Marshal.ReleaseComObject.
 */
namespace GrooveCommonComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("BBB9ABD1-862C-11D3-80A1-005004D38CA2")]
    [ComSourceInterfaces("GrooveCommonComponents.DGrooveScriptHostEvents\0\0")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public partial class GrooveScriptHostClass : GrooveScriptHost, IGrooveScriptHost, DGrooveScriptHostEvents_Event, GrooveComponents.IGrooveComponent, GrooveComponents.IGrooveUIComponent {
        
        /// <summary>
        /// The result is typed only as an IDispatch object, so .NET callers reach its members by
        /// late binding, for example through dynamic or reflection.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateNewObject([In()] [MarshalAs(UnmanagedType.BStr)] string i_ObjectID);
        
        /// <summary>
        /// i_QueryAllInterfaces defaults to false. Like every optional value in this class, the
        /// default is compiled into the caller.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConnectObject([In()] [MarshalAs(UnmanagedType.IDispatch)] object i_pIDispatch, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Prefix, [In()] bool i_QueryAllInterfaces = false);

        /// <summary>
        /// Takes only the IDispatch and not the prefix given to ConnectObject, so the object
        /// reference alone names what to disconnect.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisconnectObject([In()] [MarshalAs(UnmanagedType.IDispatch)] object i_pIDispatch);

        /// <summary>
        /// Has the same signature as GrooveScriptFreeThreadedComponentClass.FireEvent. The
        /// interface ID travels as a string, not a Guid, and i_Args as a by-reference SAFEARRAY of
        /// VARIANTs.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent([In()] [MarshalAs(UnmanagedType.BStr)] string i_SourceInterfaceIID, [In()] [MarshalAs(UnmanagedType.BStr)] string i_EventName, [In()] ref object[] i_Args);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Beep([In()] int i_Type = 0);
        
        /// <summary>
        /// Only i_Prompt is required. When title and style are omitted, an empty string and 0 are
        /// passed, and the int result is returned unchanged.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DoMessageBox([In()] [MarshalAs(UnmanagedType.BStr)] string i_Prompt, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Title = "", [In()] int i_Style = 0);
        
        /// <summary>
        /// The engine name defaults to an empty string. Like the result of CreateNewObject, the
        /// returned IDispatch is reached by late binding.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetScriptDispatch([In()] [MarshalAs(UnmanagedType.BStr)] string i_Engine = "");
        
        /// <summary>
        /// This member returns a typed IGrooveScriptSharedObjectTable interface, so its members are
        /// bound at compile time.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveScriptSharedObjectTable OpenSharedObjectTable([In()] [MarshalAs(UnmanagedType.BStr)] string i_SharedObjectTableName);
        
        /// <summary>
        /// Initialize through Terminate repeat the IGrooveComponent members declared on
        /// GrooveMultiCellLayoutClass, with the same marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginComponentConnections();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConnectToComponent([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In()] int i_ConnectionID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndComponentConnections();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();
        
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PreUnconnectFromComponents();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromComponents();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        
        /// <summary>
        /// Takes the same IGroovePropertyList interface as Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUIProperties([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RevokeUIProperties();
        
        /// <summary>
        /// UnmanagedType.Struct on a ref object marshals i_pObject as a VARIANT passed by
        /// reference. UnconnectFromExternalObjects takes no argument, so it cannot name a single
        /// connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConnectToExternalObject([In()] [MarshalAs(UnmanagedType.Struct)] ref object i_pObject, [In()] int i_ConnectionID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromExternalObjects();
        
        /// <summary>
        /// All four values are passed as 32-bit ints, so a caller holding wider message parameters
        /// must narrow them with an explicit cast before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In()] int i_Message, [In()] int i_wParam, [In()] int i_lParam, [In()] int i_KeyModifiers);
    }
}
