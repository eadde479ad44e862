/*
 * Declares the managed side of a COM combo box component and the error codes of its component
 * library. GrooveComboBoxClass has no managed bodies: every member is an extern InternalCall, so
 * each call goes through the runtime's COM interop to the native object whose CLSID is the class
 * Guid. Strings cross as BSTRs and item data as VARIANTs. One object carries list editing
 * (IGrooveComboBox), event sourcing through the sink interfaces named in ComSourceInterfaces, and
 * a component lifecycle (IGrooveComponent). GrooveCommonComponentsErrors pairs each small offset
 * code with a negative value built from it.
 */
using GrooveComponents;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("EBC42AD0-EBAA-11D2-B6D6-0050046861E3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("GrooveCommonComponents.DGrooveComboBoxSink\0GrooveCommonComponents.IGrooveComboBoxSink\0\0")]
    [ComImport]
    public partial class GrooveComboBoxClass : GrooveComboBox, IGrooveComboBox, DGrooveComboBoxSink_Event, IGrooveComponent
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000F)]
        public virtual extern int GetSelectionIndex();
        /// <summary>
        /// The combo box methods take dispatch IDs in one unbroken run from GetSelectionIndex to
        /// Redraw, so late-bound callers depend on these exact numbers staying put; the BSTR return
        /// is turned into a managed string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSelectionText();
        /// <summary>
        /// Both selection setters report their outcome as a bool, and what false means is decided
        /// by the native object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        public virtual extern bool SetSelectionByIndex([In] int i_Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020012)]
        public virtual extern bool SetSelectionByText([In, MarshalAs(UnmanagedType.BStr)] string i_Text);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter or return marshals it as a VARIANT, so any
        /// value the marshaler can turn into a VARIANT can be stored per item and read back as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020013)]
        public virtual extern object GetItemData([In] int i_Index);
        /// <summary>
        /// Passing the data by ref makes it an in/out VARIANT at the COM boundary; callers must
        /// supply an assignable variable, not a literal or expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020014)]
        public virtual extern bool SetItemData([In] int i_Index, [In, MarshalAs(UnmanagedType.Struct)] ref object i_pData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemText([In] int i_Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020016)]
        public virtual extern int AddItem([In, MarshalAs(UnmanagedType.BStr)] string i_Item);
        /// <summary>
        /// Removal, like selection, comes in an index form and a text form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020017)]
        public virtual extern bool RemoveItemByIndex([In] int i_Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020018)]
        public virtual extern bool RemoveItemByText([In, MarshalAs(UnmanagedType.BStr)] string i_Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020019)]
        public virtual extern int InsertItem([In] int i_Index, [In, MarshalAs(UnmanagedType.BStr)] string i_Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001A)]
        public virtual extern void ResetContent();
        /// <summary>
        /// FindString, FindStringExact and SelectString share one signature, a start index named
        /// i_StartAfter followed by the text; their matching and selection rules come from the
        /// native object, since nothing here tells them apart but the DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001B)]
        public virtual extern int FindString([In] int i_StartAfter, [In, MarshalAs(UnmanagedType.BStr)] string i_String);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001C)]
        public virtual extern int FindStringExact([In] int i_StartAfter, [In, MarshalAs(UnmanagedType.BStr)] string i_String);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001D)]
        public virtual extern int SelectString([In] int i_StartAfter, [In, MarshalAs(UnmanagedType.BStr)] string i_String);
        /// <summary>
        /// Optional together with DefaultParameterValue(true) lets callers omit the argument, so
        /// SetRedraw() with no argument passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001E)]
        public virtual extern void SetRedraw([In, Optional, DefaultParameterValue(true)] bool i_Redraw);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001F)]
        public virtual extern void Redraw();
        /// <summary>
        /// From here on the IGrooveComponent members carry no DispId attribute, unlike the combo
        /// box methods above; Initialize receives a property list as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IGroovePropertyList i_pIPropertyList);
        /// <summary>
        /// BeginComponentConnections, ConnectToComponent and EndComponentConnections bracket a
        /// connection phase by name, but nothing on the managed side checks their order, so any
        /// sequencing rule lives in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();
        /// <summary>
        /// The peer component crosses as an interface pointer together with an int connection ID
        /// chosen by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([In, MarshalAs(UnmanagedType.Interface)] IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();
        /// <summary>
        /// BindableURL and CanonicalURL declare only getters, so they are read-only from managed
        /// code, and each read is a separate interop call returning a BSTR.
        /// </summary>
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [SpecialName]
            get;
        }
        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// PreUnconnectFromComponents, UnconnectFromComponents and Terminate are the teardown
        /// counterparts of the setup calls; as with setup, this class imposes no order on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
    }

    /// <summary>
    /// Every error appears twice: an ITF_ member holding a small offset and a partner whose value
    /// is that offset added to -2147220992. For example LAYOUT_E_BAD_LAYOUT_STATE is -2147220992 +
    /// 32 = -2147220960. All partner values are negative as int, so their top bit is set, which in
    /// HRESULT terms marks a failure.
    /// </summary>
    public enum GrooveCommonComponentsErrors
    {
        /// <summary>
        /// An offset of zero makes the partner value equal to the base, -2147220992, itself.
        /// </summary>
        ITF_LAYOUTCONTAINER_COMPONENT_ALREADY_ADDED = 0x00000000,
        LAYOUTCONTAINER_E_COMPONENT_ALREADY_ADDED = -2147220992, // 0x80046800
        /// <summary>
        /// Layout codes take offsets 32 through 39, eight in a row.
        /// </summary>
        ITF_LAYOUT_BAD_LAYOUT_STATE = 0x00000020,
        LAYOUT_E_BAD_LAYOUT_STATE = -2147220960, // 0x80046820
        ITF_LAYOUT_CONTENT_CHANGE_IN_PROGRESS = 0x00000021,
        LAYOUT_E_CONTENT_CHANGE_IN_PROGRESS = -2147220959, // 0x80046821
        ITF_LAYOUT_COMPONENT_NOT_IN_LAYOUT = 0x00000022,
        LAYOUT_E_COMPONENT_NOT_IN_LAYOUT = -2147220958, // 0x80046822
        ITF_LAYOUT_INVALID_LAYOUT_INFO = 0x00000023,
        LAYOUT_E_INVALID_LAYOUT_INFO = -2147220957, // 0x80046823
        ITF_LAYOUT_INVALID_CELL_INFO = 0x00000024,
        LAYOUT_E_INVALID_CELL_INFO = -2147220956, // 0x80046824
        ITF_LAYOUT_EXCEEDS_MAXIMUM_COLUMNS = 0x00000025,
        LAYOUT_E_EXCEEDS_MAXIMUM_COLUMNS = -2147220955, // 0x80046825
        ITF_LAYOUT_EXCEEDS_MAXIMUM_ROWS = 0x00000026,
        LAYOUT_E_EXCEEDS_MAXIMUM_ROWS = -2147220954, // 0x80046826
        ITF_LAYOUT_IN_USE = 0x00000027,
        LAYOUT_E_IN_USE = -2147220953, // 0x80046827
        /// <summary>
        /// View container codes start a new block at offset 64, giving -2147220992 + 64 =
        /// -2147220928.
        /// </summary>
        ITF_VIEWCONTAINER_COMPONENT_NOT_FOUND = 0x00000040,
        VIEWCONTAINER_E_COMPONENT_NOT_FOUND = -2147220928, // 0x80046840
        ITF_VIEWCONTAINER_LAYOUT_NOT_SETTABLE = 0x00000041,
        VIEWCONTAINER_E_LAYOUT_NOT_SETTABLE = -2147220927, // 0x80046841
        ITF_VIEWCONTAINER_INVALID_LAYOUT = 0x00000042,
        VIEWCONTAINER_E_INVALID_LAYOUT = -2147220926, // 0x80046842
        ITF_VIEWCONTAINER_LAYOUT_NOT_IN_COMPONENTGROUP = 0x00000043,
        VIEWCONTAINER_E_LAYOUT_NOT_IN_COMPONENTGROUP = -2147220925, // 0x80046843
        /// <summary>
        /// Splitter codes use offsets 96 and 97, and the single header code uses 128.
        /// </summary>
        ITF_SPLITTER_INVALID_SPLITTER_SIZE = 0x00000060,
        SPLITTER_E_INVALID_SPLITTER_SIZE = -2147220896, // 0x80046860
        ITF_SPLITTER_INVALID_TYPE = 0x00000061,
        SPLITTER_E_INVALID_TYPE = -2147220895, // 0x80046861
        ITF_HEADER_INVALID_ITEM_INDEX = 0x00000080,
        HEADER_E_INVALID_ITEM_INDEX = -2147220864, // 0x80046880
        /// <summary>
        /// Tree control codes take offsets 160 through 170, eleven in a row, the longest run in the
        /// enum.
        /// </summary>
        ITF_TREECTRL_UNABLE_TO_DELETE_TREE_ITEM = 0x000000A0,
        TREECTRL_E_UNABLE_TO_DELETE_TREE_ITEM = -2147220832, // 0x800468A0
        ITF_TREECTRL_UNABLE_TO_SELECT_TREE_ITEM = 0x000000A1,
        TREECTRL_E_UNABLE_TO_SELECT_TREE_ITEM = -2147220831, // 0x800468A1
        ITF_TREECTRL_UNABLE_TO_EXPAND_TREE_ITEM = 0x000000A2,
        TREECTRL_E_UNABLE_TO_EXPAND_TREE_ITEM = -2147220830, // 0x800468A2
        ITF_TREECTRL_UNABLE_TO_GET_TREE_ITEM_IMAGE = 0x000000A3,
        TREECTRL_E_UNABLE_TO_GET_TREE_ITEM_IMAGE = -2147220829, // 0x800468A3
        ITF_TREECTRL_UNABLE_TO_SET_TREE_ITEM_IMAGE = 0x000000A4,
        TREECTRL_E_UNABLE_TO_SET_TREE_ITEM_IMAGE = -2147220828, // 0x800468A4
        ITF_TREECTRL_UNABLE_TO_SET_TREE_ITEM_TEXT = 0x000000A5,
        TREECTRL_E_UNABLE_TO_SET_TREE_ITEM_TEXT = -2147220827, // 0x800468A5
        ITF_TREECTRL_TREE_ITEM_DOES_NOT_EXIST = 0x000000A6,
        TREECTRL_E_TREE_ITEM_DOES_NOT_EXIST = -2147220826, // 0x800468A6
        ITF_TREECTRL_CANNOT_MODIFY_IN_READONLY_MODE = 0x000000A7,
        TREECTRL_E_CANNOT_MODIFY_IN_READONLY_MODE = -2147220825, // 0x800468A7
        ITF_TREECTRL_CANNOT_INSERT_ITEM = 0x000000A8,
        TREECTRL_E_CANNOT_INSERT_ITEM = -2147220824, // 0x800468A8
        ITF_TREECTRL_ITEM_ID_ALREADY_EXISTS = 0x000000A9,
        TREECTRL_E_ITEM_ID_ALREADY_EXISTS = -2147220823, // 0x800468A9
        ITF_TREECTRL_UNABLE_TO_SORT_TREE_ITEM_CHILDREN = 0x000000AA,
        TREECTRL_E_UNABLE_TO_SORT_TREE_ITEM_CHILDREN = -2147220822, // 0x800468AA
        /// <summary>
        /// Image list codes use offsets 192 through 195, and the HTML component bridge codes 224
        /// and 225.
        /// </summary>
        ITF_IMAGELIST_IMAGE_INDEX_DOES_NOT_EXIST = 0x000000C0,
        IMAGELIST_E_IMAGE_INDEX_DOES_NOT_EXIST = -2147220800, // 0x800468C0
        ITF_IMAGELIST_IMAGE_INVALID_RESOURCE_FILE = 0x000000C1,
        IMAGELIST_E_IMAGE_INVALID_RESOURCE_FILE = -2147220799, // 0x800468C1
        ITF_IMAGELIST_CANNOT_FIND_IMAGE_RESOURCE_FILE = 0x000000C2,
        IMAGELIST_E_CANNOT_FIND_IMAGE_RESOURCE_FILE = -2147220798, // 0x800468C2
        ITF_IMAGELIST_CANNOT_LOAD_IMAGE = 0x000000C3,
        IMAGELIST_E_CANNOT_LOAD_IMAGE = -2147220797, // 0x800468C3
        ITF_HTMLCOMPONENTBRIDGE_COMPONENT_NOT_IN_HTML = 0x000000E0,
        HTMLCOMPONENTBRIDGE_E_COMPONENT_NOT_IN_HTML = -2147220768, // 0x800468E0
        ITF_HTMLCOMPONENTBRIDGE_UNKNOWN_COMPONENT = 0x000000E1,
        HTMLCOMPONENTBRIDGE_E_UNKNOWN_COMPONENT = -2147220767, // 0x800468E1
        /// <summary>
        /// The later blocks hold one code each: list view 256, tab control 288, contact store
        /// engine 304 and script host 352.
        /// </summary>
        ITF_LISTVIEW_LIST_ITEM_DOES_NOT_EXIST = 0x00000100,
        LISTVIEW_E_LIST_ITEM_DOES_NOT_EXIST = -2147220736, // 0x80046900
        ITF_TABCTL_TAB_DOES_NOT_EXIST = 0x00000120,
        TABCTL_E_TAB_DOES_NOT_EXIST = -2147220704, // 0x80046920
        ITF_CONTACTSTORECONTACTLISTENGINE_CONTACT_NOT_FOUND = 0x00000130,
        CONTACTSTORECONTACTLISTENGINE_E_CONTACT_NOT_FOUND = -2147220688, // 0x80046930
        ITF_SCRIPTHOST_EXTENDED_ERRORS_NOT_SUPPORTED = 0x00000160,
        SCRIPTHOST_E_EXTENDED_ERRORS_NOT_SUPPORTED = -2147220640, // 0x80046960
        /// <summary>
        /// The edit code has the largest offset, 368, so its partner is -2147220992 + 368 =
        /// -2147220624.
        /// </summary>
        ITF_EDIT_EXCEEDS_TEXT_LIMIT = 0x00000170,
        EDIT_E_EXCEEDS_TEXT_LIMIT = -2147220624, // 0x80046970
    }
}
