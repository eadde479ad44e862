/*
 * Managed COM interop declarations for a tab-control component, plus two enumerations for key
 * states and placement sides. GrooveTabControlClass is a ComImport coclass with no managed bodies:
 * each extern InternalCall member is routed by the runtime to the COM object created from the
 * class GUID, and strings are converted to and from BSTRs on the way. FCanCreate marks the coclass
 * as creatable, and ClassInterfaceType.None means no class interface is generated, so callers
 * reach it through the interfaces it lists. The tab members address tabs by a string ID, some also
 * by an integer position, and carry dispatch IDs, while the component and UI members after them
 * carry none. Events arrive through the sink interfaces named in ComSourceInterfacesAttribute, a
 * list of names each ending in a null character and closed by an extra one.
 */
namespace GrooveCommonComponents {
    using System.Runtime.InteropServices;
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("104A1475-2363-11D3-80A6-00500487878E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("GrooveCommonComponents.DGrooveTabControlSink\0GrooveCommonComponents.IGrooveTab" +
        "ControlSink\0\0")]
    public partial class GrooveTabControlClass : GrooveTabControl, IGrooveTabControl, DGrooveTabControlSink_Event, GrooveComponents.IGrooveComponent, GrooveComponents.IGrooveUIComponent {
        /// <summary>
        /// Each string is marshalled as a BSTR and the position as a 32-bit int. The dispatch IDs
        /// run in steps of one, from 0x60020000 here to 0x6002000F on SetTabConstraint, and
        /// late-bound callers reach members by these numbers, so changing one changes which COM
        /// member is invoked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertTab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Label, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] int i_Pos);
        
        /// <summary>
        /// The order is label then ID, as in InsertTab. Both are strings, so swapping them still
        /// compiles and only shows up at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AppendTab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Label, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID);
        
        /// <summary>
        /// Here the ID comes first and the label second, the reverse of InsertTab and AppendTab.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTabText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Label);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTabImageByIndex([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] int i_ImageIndex);
        
        /// <summary>
        /// The default of 0 is compiled into each calling site, so a call such as
        /// SetTabImageByOffset(id) sends 0 across.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTabImageByOffset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] int i_XOffset = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearTabImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID);
        
        /// <summary>
        /// When the second argument is omitted the compiler supplies false. A bool parameter on a
        /// COM call is marshalled as a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSelection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] bool i_FireEvent = false);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllTabs();
        
        /// <summary>
        /// The count comes back as a 32-bit int. OpenTabID and SetTabPosition also take positions
        /// as ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfTabs();
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper. The COM
        /// reference it holds lasts until the wrapper is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GrooveMiscServices.IGrooveStringStringEnum OpenTabEnum();
        
        /// <summary>
        /// Both the ID and the tooltip text cross as BSTRs, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisplayTooltip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Tooltip);
        
        /// <summary>
        /// Maps an ID to an int position, the opposite direction of OpenTabID, which maps a
        /// position back to an ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FindTabPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID);
        
        /// <summary>
        /// i_FireEvent defaults to false here as it does in SetSelection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTabPosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] int i_NewPosition, [System.Runtime.InteropServices.InAttribute()] bool i_FireEvent = false);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaller, so the
        /// caller is left holding no native memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000E)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string OpenTabID([System.Runtime.InteropServices.InAttribute()] int i_Position);
        
        /// <summary>
        /// i_Enable crosses as a VARIANT_BOOL under default COM marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000F)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetTabConstraint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ID, [System.Runtime.InteropServices.InAttribute()] bool i_Enable);
        
        /// <summary>
        /// Unlike the tab members, this member and each one after it carries no DispIdAttribute.
        /// The property list is passed as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();
        
        /// <summary>
        /// The peer component crosses as an interface pointer and the connection ID as a 32-bit
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [System.Runtime.InteropServices.InAttribute()] int i_ConnectionID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();
        
        /// <summary>
        /// The name comes back as a BSTR and is copied into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string OpenName();
        
        /// <summary>
        /// SpecialNameAttribute stays on the getter, as the type library declares it.
        /// </summary>
        public virtual extern string BindableURL
        {
            // No setter is declared, so assigning to BindableURL from managed code does not
            // compile. The BSTR result is copied into a managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.SpecialNameAttribute()]
            get;
        }
        
        /// <summary>
        /// Declared the same way as BindableURL.
        /// </summary>
        public virtual extern string CanonicalURL
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.SpecialNameAttribute()]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
        
        /// <summary>
        /// Takes a property list as an interface pointer, in the same form as Initialize.
        /// RevokeUIProperties takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetUIProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RevokeUIProperties();
        
        /// <summary>
        /// The object is marshalled as a VARIANT passed by reference, with null becoming an empty
        /// VARIANT. Because of ref, the argument must be a variable, not an expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToExternalObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object i_pObject, [System.Runtime.InteropServices.InAttribute()] int i_ConnectionID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromExternalObjects();
        
        /// <summary>
        /// All four arguments are plain 32-bit ints, passed without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.InAttribute()] int i_Message, [System.Runtime.InteropServices.InAttribute()] int i_wParam, [System.Runtime.InteropServices.InAttribute()] int i_lParam, [System.Runtime.InteropServices.InAttribute()] int i_KeyModifiers);
    }
    
    /// <summary>
    /// Each nonzero member is a separate bit (1, 2, 4). A combined value such as Shift | Ctrl = 3
    /// therefore still shows which keys are present, and None = 0 means no bit is set.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E48579F0-EEDC-11D3-94E7-0050DAD881E4")]
    public enum GrooveTabControlKeyStates {
        
        GrooveTabControlKeyState_None = 0,
        
        GrooveTabControlKeyState_Shift = 1,
        
        GrooveTabControlKeyState_Ctrl = 2,
        
        GrooveTabControlKeyState_Tab = 4,
    }
    
    /// <summary>
    /// The values are 1, 2, 4 and 8 with no zero member. default(GrooveTabControlPosition) is
    /// therefore 0, which matches none of the named sides.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("104A1473-2363-11D3-80A6-00500487878E")]
    public enum GrooveTabControlPosition {
        
        GrooveTabControlPosition_Bottom = 1,
        
        GrooveTabControlPosition_Top = 2,
        
        GrooveTabControlPosition_Right = 4,
        
        GrooveTabControlPosition_Left = 8,
    }
}
