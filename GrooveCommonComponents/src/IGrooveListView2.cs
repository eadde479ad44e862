/*
 * Exposes a native COM object's list-style control to .NET code. It covers display properties,
 * adding, inserting and removing items, text search, selection and check state, per-column text
 * and widths, and per-item images and attached data. Nothing is implemented in managed code: every
 * member is forwarded by the runtime to the native object, which holds all state. Strings cross as
 * BSTRs, interface results come back as runtime callable wrappers, and item data travels as
 * VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    /// <summary>
    /// The GUID must match the interface ID the native object answers to in QueryInterface, or
    /// casting the COM object to this type throws InvalidCastException. Because the interface is
    /// ComImport, the runtime maps calls by declaration order. Members must therefore not be
    /// reordered, inserted in the middle or removed unless the native layout changes to match.
    /// </summary>
    [Guid("1A287FA0-29D0-11D5-BE21-0050DACD2017")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IGrooveListView2
    {
        /// <summary>
        /// Getter and setter share one DispId, which is what lets late-bound IDispatch callers
        /// treat them as a single property. The [In] on the setter marshals the value only toward
        /// the native object, and bool crosses as VARIANT_BOOL by default in COM interop.
        /// </summary>
        [DispId(-514)]
        bool Enabled
        {
            // InternalCall marks the accessor as having no IL body, so the runtime dispatches the
            // call into the COM object instead.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-514)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-514)]
            [param: In]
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
            [param: In]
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
            [param: In]
            set;
        }

        /// <summary>
        /// ComAliasName records the type-library name of the enum; the value is marshaled as the
        /// enum's underlying integer with no conversion in managed code.
        /// </summary>
        [DispId(1610743814)]
        [ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
        GrooveListViewViewStyle ViewStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [return: ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In]
            [param: ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
            set;
        }

        /// <summary>
        /// Name has only a getter, so managed callers cannot change it through this interface. The
        /// marshaler copies the returned BSTR into a managed string and frees the native one.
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
            [param: In]
            set;
        }

        /// <summary>
        /// Setting null sends a null interface pointer. The getter returns whatever COM object the
        /// native side currently holds, wrapped for managed use.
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
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Of the members declared here, only AddItem, InsertItem, RemoveItemByIndex and
        /// ResetContent add or remove items.
        /// </summary>
        [DispId(1610743821)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743821)]
            get;
        }

        /// <summary>
        /// The default i_Image of -1 is compiled into each caller that omits it, so changing it
        /// here affects only callers rebuilt afterward. The returned int comes from the native
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        int AddItem([In] [MarshalAs(UnmanagedType.BStr)] string i_Item, [In] int i_Image = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        int InsertItem([In] int i_Index, [In] [MarshalAs(UnmanagedType.BStr)] string i_Item, [In] int i_Image = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        bool RemoveItemByIndex([In] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        void ResetContent();
        
        /// <summary>
        /// The same call-site default applies to i_Start here and in FindStringExact; the two
        /// methods reach different native members through separate DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        int FindString([In] [MarshalAs(UnmanagedType.BStr)] string i_String, [In] int i_Start = -1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        int FindStringExact([In] [MarshalAs(UnmanagedType.BStr)] string i_String, [In] int i_Start = -1);

        [DispId(1610743828)]
        int SelectionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            get;
        }

        /// <summary>
        /// Returns the native enumerator wrapped in a runtime callable wrapper, which keeps it
        /// alive until the wrapper is released or collected; the same holds for every Open...Enum
        /// member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenSelectionEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveLongEnum OpenUnselectedItemEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        void SetSelectionByIndex([In] int i_Index, [In] bool i_Select = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        bool SetSelectionByText([In] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In] bool i_Select = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        void ClearAllSelections();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        bool GetSelectionState([In] int i_Index);

        [DispId(1610743836)]
        int SelectionIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            get;
        }

        /// <summary>
        /// i_ColumnIndex defaults to 0 at the call site when omitted, as it does in GetItemText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectionText([In] int i_ColumnIndex = 0);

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
        
        /// <summary>
        /// When the bool argument is omitted, it becomes true at the call site, as in
        /// SetSelectionByIndex. Unlike SetCheckByText, this method returns no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        void SetCheckByIndex([In] int i_Index, [In] bool i_pCheck = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        bool SetCheckByText([In] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In] bool i_pCheck = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        void CheckAll();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        void ClearAllChecks();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        bool GetCheckState([In] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void ScrollToItemByIndex([In] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        bool ScrollToItemByText([In] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In] bool i_ExactMatch = true);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemText([In] int i_Index, [In] int i_ColumnIndex = 0);
        
        /// <summary>
        /// Unlike GetItemText, the column index comes before the text and has no default, so
        /// callers must always pass it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        void SetItemText([In] int i_Index, [In] int i_ColumnIndex, [In] [MarshalAs(UnmanagedType.BStr)] string i_Text);
        
        /// <summary>
        /// i_Width is required. Both alignment arguments default to
        /// GrooveListViewColumnAlignment_Left, inserted at the call site when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743850)]
        int InsertColumn([In] int i_ColumnIndex, [In] [MarshalAs(UnmanagedType.BStr)] string i_ColumnHeading, [In] int i_Width, [In] [ComAliasName("GrooveCommonComponents.GrooveListViewColumnAlignment")] GrooveListViewColumnAlignment i_Alignment = GrooveListViewColumnAlignment.GrooveListViewColumnAlignment_Left, [In] [ComAliasName("GrooveCommonComponents.GrooveListViewColumnAlignment")] GrooveListViewColumnAlignment i_HeaderAlignment = GrooveListViewColumnAlignment.GrooveListViewColumnAlignment_Left);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void RemoveColumn([In] int i_ColumnIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        void SetColumnWidth([In] int i_ColumnIndex, [In] int i_Width);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        int GetColumnWidth([In] int i_ColumnIndex);
        
        /// <summary>
        /// UnmanagedType.Struct with ref object passes a VARIANT by reference, so a boxed number,
        /// string or COM object converts to the matching VARIANT type. Any change the native side
        /// makes to it is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        void SetItemData([In] int i_Index, [In] [MarshalAs(UnmanagedType.Struct)] ref object i_pData);
        
        /// <summary>
        /// The returned VARIANT is converted back to a managed object: a boxed value, a string or a
        /// COM wrapper, depending on the stored VARIANT type. An empty VARIANT comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetItemData([In] int i_Index);

        [DispId(1610743856)]
        int ColumnCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743856)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743857)]
        bool GetCheckEnabledState([In] int i_Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743858)]
        void SetCheckEnabledByIndex([In] int i_Index, [In] bool i_Enable);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        bool SetCheckEnabledByText([In] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In] bool i_Enabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743860)]
        void EnableAllChecks();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743861)]
        void DisableAllChecks();
        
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
        void SetItemImage([In] int i_Index, [In] int i_ImageIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743865)]
        int GetItemImage([In] int i_Index);
    }
}
