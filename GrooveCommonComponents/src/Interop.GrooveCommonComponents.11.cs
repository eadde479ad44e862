/*
 * Declares a managed view of a COM list-view component's dual interface, so .NET code can set its
 * state and appearance and work with its rows, columns, selections, check boxes, per-item data,
 * images and fonts. No logic lives here: every member is forwarded by the runtime to the native
 * object behind a runtime-callable wrapper. Positions travel as ints, text as BSTRs, attached data
 * as VARIANTs, and helper objects such as image lists, font descriptors, column infos and the
 * returned long enumerators as COM interface pointers. Because the interface is dual, both the
 * declaration order of members and their DispIds form the contract with the native side.
 */
namespace GrooveCommonComponents
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this as a dual interface and builds
    /// vtable slots from the member order below. Each property's getter and setter take consecutive
    /// slots in the order written, so inserting, removing or reordering any member or accessor
    /// shifts every later slot and breaks early-bound calls. The Guid must equal the native
    /// interface's IID, or casting the COM object to this interface throws InvalidCastException.
    /// </summary>
    [ComImport()]
    [Guid("9E1053A1-807F-11D5-BE35-0050DACD2017")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IGrooveListView3
    {
        
        /// <summary>
        /// DispIds, including the negative ones here and on TabStop and Name, are what late-bound
        /// IDispatch callers use to find a member, so each must match the native type library
        /// exactly and must not be renumbered.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            // InternalCall marks the accessor as having no managed body; the runtime routes it
            // through the COM wrapper. PreserveSig is not applied anywhere in this interface, so a
            // failing HRESULT from any member surfaces as an exception, and each declared return
            // value is the native out/retval result.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-514)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-514)]
            [param: In()]
            set;
        }
        
        [DispId(-516)]
        bool TabStop
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-516)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-516)]
            [param: In()]
            set;
        }
        
        [DispId(134221824)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(134221824)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(134221824)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library's alias for tools; the value itself is
        /// marshalled as the enum's underlying integer.
        /// </summary>
        [ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
        [DispId(1610743814)]
        GrooveCommonComponents.GrooveListViewViewStyle ViewStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [return: ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In()]
            [param: ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so Name takes a single vtable slot and cannot be assigned
        /// from managed code.
        /// </summary>
        [DispId(-2147418112)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-2147418112)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1610743817)]
        bool ColumnHeaders
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743817)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743817)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Both accessors marshal the image list as a COM interface pointer, so the object assigned
        /// must implement IGrooveImageList; the runtime hands the native side an interface pointer
        /// to it.
        /// </summary>
        [DispId(1610743819)]
        GrooveCommonComponents.IGrooveImageList ImageList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743819)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743819)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610743821)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743821)]
            get;
        }

        /// <summary>
        /// The default of -1 for i_Image is compiled into each call site that omits it, so the
        /// native side always receives an explicit -1; what -1 selects is decided there. The int
        /// result comes straight back from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        int AddItem([In()] [MarshalAs(UnmanagedType.BStr)] string i_Item, [In()] int i_Image = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        int InsertItem([In()] int i_Index, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Item, [In()] int i_Image = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        bool RemoveItemByIndex([In()] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        void ResetContent();
        
        /// <summary>
        /// i_Start defaults to -1 the same way. FindString and FindStringExact share one signature
        /// and differ only in DispId and slot, so any difference in matching lies in the native
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        int FindString([In()] [MarshalAs(UnmanagedType.BStr)] string i_String, [In()] int i_Start = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        int FindStringExact([In()] [MarshalAs(UnmanagedType.BStr)] string i_String, [In()] int i_Start = -1);
        
        [DispId(1610743828)]
        int SelectionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            get;
        }
        
        /// <summary>
        /// The Open...Enum methods return an IGrooveLongEnum interface rather than an array; the
        /// caller holds a runtime-callable wrapper whose native reference is released when the
        /// wrapper is collected or passed to Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenSelectionEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenUnselectedItemEnum();
        
        /// <summary>
        /// i_Select defaults to true at the call site. Unlike SetSelectionByText, this variant
        /// returns nothing, so callers check the outcome through GetSelectionState or
        /// SelectionCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        void SetSelectionByIndex([In()] int i_Index, [In()] bool i_Select = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        bool SetSelectionByText([In()] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In()] bool i_Select = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        void ClearAllSelections();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        bool GetSelectionState([In()] int i_Index);
        
        [DispId(1610743836)]
        int SelectionIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            get;
        }
        
        /// <summary>
        /// i_ColumnIndex defaults to 0, so GetSelectionText() and GetItemText(i) both request
        /// column 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectionText([In()] int i_ColumnIndex = 0);
        
        [DispId(1610743838)]
        int CheckedCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743838)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenCheckedEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenUncheckedEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        void SetCheckByIndex([In()] int i_Index, [In()] bool i_pCheck = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        bool SetCheckByText([In()] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In()] bool i_pCheck = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        void CheckAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        void ClearAllChecks();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        bool GetCheckState([In()] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void ScrollToItemByIndex([In()] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        bool ScrollToItemByText([In()] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In()] bool i_ExactMatch = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemText([In()] int i_Index, [In()] int i_ColumnIndex = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        void SetItemText([In()] int i_Index, [In()] int i_ColumnIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Text);
        
        /// <summary>
        /// Both alignment arguments default to GrooveListViewColumnAlignment_Left, so
        /// InsertColumn(0, "Name", 100) sends Left for the cells and for the header; the returned
        /// int comes from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743850)]
        int InsertColumn([In()] int i_ColumnIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string i_ColumnHeading, [In()] int i_Width, [In()] [ComAliasName("GrooveCommonComponents.GrooveListViewColumnAlignment")] GrooveCommonComponents.GrooveListViewColumnAlignment i_Alignment = GrooveCommonComponents.GrooveListViewColumnAlignment.GrooveListViewColumnAlignment_Left, [In()] [ComAliasName("GrooveCommonComponents.GrooveListViewColumnAlignment")] GrooveCommonComponents.GrooveListViewColumnAlignment i_HeaderAlignment = GrooveCommonComponents.GrooveListViewColumnAlignment.GrooveListViewColumnAlignment_Left);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void RemoveColumn([In()] int i_ColumnIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        void SetColumnWidth([In()] int i_ColumnIndex, [In()] int i_Width);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        int GetColumnWidth([In()] int i_ColumnIndex);
        
        /// <summary>
        /// Though declared ref, the parameter carries [In], so the value is marshalled to the
        /// native side as a VARIANT; only values the interop marshaller can turn into a VARIANT can
        /// be stored. Example: object d = 42; SetItemData(0, ref d); sends a VT_I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        void SetItemData([In()] int i_Index, [In()] [MarshalAs(UnmanagedType.Struct)] ref object i_pData);
        
        /// <summary>
        /// The stored VARIANT is converted back to a managed object, e.g. an int for a stored
        /// VT_I4; no type is enforced, so callers must cast to what they stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetItemData([In()] int i_Index);
        
        [DispId(1610743856)]
        int ColumnCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743856)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743857)]
        bool GetCheckEnabledState([In()] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743858)]
        void SetCheckEnabledByIndex([In()] int i_Index, [In()] bool i_Enabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        bool SetCheckEnabledByText([In()] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In()] bool i_Enabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        void EnableAllChecks();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743861)]
        void DisableAllChecks();
        
        /// <summary>
        /// OpenCheckEnabledEnum and OpenCheckDisabledEnum follow the same pattern as
        /// OpenCheckedEnum and OpenUncheckedEnum, each returning an IGrooveLongEnum wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743862)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenCheckEnabledEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743863)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenCheckDisabledEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        void SetItemImage([In()] int i_Index, [In()] int i_ImageIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        int GetItemImage([In()] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        void SetSubItemImage([In()] int i_ItemIndex, [In()] int i_SubItemIndex, [In()] int i_ImageIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743867)]
        int GetSubItemImage([In()] int i_ItemIndex, [In()] int i_SubItemIndex);
        
        /// <summary>
        /// This list-wide font descriptor is a COM interface pointer; per-item fonts are set
        /// separately through SetItemFontDescriptor and the font arguments of AddItem2 and
        /// InsertItem2.
        /// </summary>
        [DispId(1610743868)]
        GrooveUIFramework.IGrooveFontDescriptor FontDescriptor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743868)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743868)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610743870)]
        bool ColumnsResizable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743870)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743870)]
            [param: In()]
            set;
        }
        
        [DispId(1610743872)]
        bool FitLastColumnToWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743872)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743872)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// InsertColumn2 and AppendColumn take one column-info object instead of the separate
        /// heading, width and alignment arguments of InsertColumn; both return an int from the
        /// native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743874)]
        int InsertColumn2([In()] int i_ColumnIndex, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveCommonComponents.IGrooveListViewColumnInfo i_pColumnInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743875)]
        int AppendColumn([In()] [MarshalAs(UnmanagedType.Interface)] GrooveCommonComponents.IGrooveListViewColumnInfo i_pColumnInfo);
        
        /// <summary>
        /// i_pData is marked optional with a metadata default, so callers using optional-argument
        /// binding may omit it. i_pFontDescriptor defaults to null, which marshals as a null
        /// interface pointer, and i_Image defaults to -1 as in InsertItem. Note that the parameter
        /// order differs from InsertItem: the image index comes last, after the data and the font.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743876)]
        int InsertItem2([In()] int i_Index, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Item, [In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object i_pData, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveFontDescriptor i_pFontDescriptor = null, [In()] int i_Image = -1);
        
        /// <summary>
        /// AddItem2 takes the same defaults as InsertItem2, without the index; e.g. AddItem2("x")
        /// sends the metadata default for the data, a null font pointer and image -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743877)]
        int AddItem2([In()] [MarshalAs(UnmanagedType.BStr)] string i_Item, [In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object i_pData, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveFontDescriptor i_pFontDescriptor = null, [In()] int i_Image = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743878)]
        void SetItemFontDescriptor([In()] int i_Index, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveFontDescriptor i_pFontDescriptor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743879)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveFontDescriptor GetItemFontDescriptor([In()] int i_Index);
        
        /// <summary>
        /// SetItemHasCheckbox and GetItemHasCheckbox are a separate per-item pair from the check
        /// state read by GetCheckState and the enabled state read by GetCheckEnabledState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743880)]
        void SetItemHasCheckbox([In()] int i_Index, [In()] bool i_HasCheckbox);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743881)]
        bool GetItemHasCheckbox([In()] int i_Index);
        
        /// <summary>
        /// SetColumnHeaderText holds the last vtable slot, so any new member must be declared after
        /// it to keep every earlier slot in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743882)]
        void SetColumnHeaderText([In()] int i_ColumnIndex, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Text);
    }
}
