/*
 * Declares COM interop bindings that let managed code drive native list box and list view controls
 * and receive list box notifications. IGrooveListBox and IGrooveListView are imported interfaces:
 * each call goes through the runtime to the native object, with strings marshaled as BSTR and item
 * data as VARIANT. IGrooveListBoxSink is an IUnknown-based callback interface with two
 * notification methods, and the two delegates repeat its parameter lists as managed handler types.
 * Selection and check sets come back as enumerator objects from GrooveMiscServices rather than as
 * arrays.
 */
namespace GrooveCommonComponents
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Because the interface is imported, the order of its members sets the native vtable slots, so
	/// reordering, inserting or removing a member would send vtable calls to the wrong method. Each
	/// DispId must also match the number the native object uses for late-bound calls.
	/// </summary>
	[ComImport, Guid("58061457-111F-4ad4-B79D-ADDEA54FB311"), TypeLibType(4160)]
	public interface IGrooveListBox
	{
		[DispId(0x6002000b)]
		int GetSelectionIndex();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x6002000c)]
		string GetSelectionText();
		[DispId(0x6002000d)]
		int GetSelectionCount();
		/// <summary>
		/// The enumerator is handed over as an interface pointer, not copied into a managed
		/// collection, so the set of selected indices is read through that object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002000e)]
		GrooveMiscServices.IGrooveLongEnum OpenSelectionEnum();
		[DispId(0x6002000f)]
		bool SetSelectionByIndex([In] int i_Index);
		[DispId(0x60020010)]
		bool ClearSelectionByIndex([In] int i_Index);
		[DispId(0x60020011)]
		bool SetSelectionByText([In, MarshalAs(UnmanagedType.BStr)] string i_Text);
		[DispId(0x60020012)]
		bool ClearSelectionByText([In, MarshalAs(UnmanagedType.BStr)] string i_Text);
		[DispId(0x60020013)]
		bool ClearAllSelections();
		/// <summary>
		/// UnmanagedType.Struct on an object marshals it as a VARIANT, so only values a VARIANT can
		/// carry make the round trip through SetItemData and GetItemData.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0x60020014)]
		object GetItemData([In] int i_Index);
		/// <summary>
		/// The data is passed by reference as a VARIANT, so the caller's variable is handed over in
		/// place rather than as a plain input value.
		/// </summary>
		[DispId(0x60020015)]
		bool SetItemData([In] int i_Index, [In, MarshalAs(UnmanagedType.Struct)] ref object i_pData);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x60020016)]
		string GetItemText([In] int i_Index);
		[DispId(0x60020017)]
		int AddItem([In, MarshalAs(UnmanagedType.BStr)] string i_Item);
		[DispId(0x60020018)]
		void AddMultipleItemsFromString([In, MarshalAs(UnmanagedType.BStr)] string i_List, [In, MarshalAs(UnmanagedType.BStr)] string i_Separator);
		[DispId(0x60020019)]
		bool RemoveItemByIndex([In] int i_Index);
		[DispId(0x6002001a)]
		bool RemoveItemByText([In, MarshalAs(UnmanagedType.BStr)] string i_Item);
		[DispId(0x6002001b)]
		int InsertItem([In] int i_Index, [In, MarshalAs(UnmanagedType.BStr)] string i_Item);
		[DispId(0x6002001c)]
		void ResetContent();
		[DispId(0x6002001d)]
		int FindString([In] int i_StartAfter, [In, MarshalAs(UnmanagedType.BStr)] string i_String);
		[DispId(0x6002001e)]
		int FindStringExact([In] int i_StartAfter, [In, MarshalAs(UnmanagedType.BStr)] string i_String);
		[DispId(0x6002001f)]
		int SelectString([In] int i_StartAfter, [In, MarshalAs(UnmanagedType.BStr)] string i_String);
		/// <summary>
		/// When a C# caller omits the argument, the compiler passes true from this default; the
		/// native side never sees an omitted argument.
		/// </summary>
		[DispId(0x60020020)]
		void SetRedraw([In] bool i_Redraw = true);
		[DispId(0x60020021)]
		void Redraw();
	}

	/// <summary>
	/// Declared as IUnknown-based, so calls use vtable order only and carry no DispIds, and the two
	/// methods must stay in this order. Both receive the same pair of BSTR arguments.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E250D7D1-C533-11d3-816B-0050DA5F0829"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGrooveListBoxSink
	{
		void OnSelectionChange([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.BStr)] string i_Item);
		void OnListBoxDblClick([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.BStr)] string i_Item);
	}

	/// <summary>
	/// Marked not COM-visible, so the delegate is only a managed handler type and does not appear
	/// to COM. Its parameters match OnListBoxDblClick exactly, and they must change together.
	/// </summary>
	[ComVisible(false)]
	public delegate void IGrooveListBoxSink_OnListBoxDblClickEventHandler([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.BStr)] string i_Item);

	[ComVisible(false)]
	public delegate void IGrooveListBoxSink_OnSelectionChangeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.BStr)] string i_Item);

	/// <summary>
	/// Like IGrooveListBox, this imported interface mixes properties and methods, and each property
	/// accessor carries the same DispId as its property so late-bound get and set calls reach the
	/// same member.
	/// </summary>
	[ComImport, TypeLibType(4160), Guid("6D0AF9D1-E132-43e3-B0A4-771C8473230F")]
	public interface IGrooveListView
	{
		[DispId(-514)]
		bool Enabled
		{
			[DispId(-514)]
			get;
			[param: In]
			[DispId(-514)]
			set;
		}
		[DispId(-516)]
		bool TabStop
		{
			[DispId(-516)]
			get;
			[param: In]
			[DispId(-516)]
			set;
		}
		[DispId(0x8001000)]
		bool Visible
		{
			[DispId(0x8001000)]
			get;
			[param: In]
			[DispId(0x8001000)]
			set;
		}
		/// <summary>
		/// ComAliasName keeps the type library's name for the enum, so tools that read the metadata
		/// can map the value back to it.
		/// </summary>
		[DispId(0x60020006), ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
		GrooveListViewViewStyle ViewStyle
		{
			[return: ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
			[DispId(0x60020006)]
			get;
			[param: In, ComAliasName("GrooveCommonComponents.GrooveListViewViewStyle")]
			[DispId(0x60020006)]
			set;
		}
		/// <summary>
		/// Only a getter is declared, so the name cannot be set through this interface.
		/// </summary>
		[DispId(-2147418112)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(-2147418112)]
			get;
		}
		[DispId(0x60020009)]
		bool ColumnHeaders
		{
			[DispId(0x60020009)]
			get;
			[param: In]
			[DispId(0x60020009)]
			set;
		}
		[DispId(0x6002000b)]
		IGrooveImageList ImageList
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(0x6002000b)]
			get;
			[param: In, MarshalAs(UnmanagedType.Interface)]
			[DispId(0x6002000b)]
			set;
		}
		[DispId(0x6002000d)]
		int Count
		{
			[DispId(0x6002000d)]
			get;
		}
		/// <summary>
		/// If the image argument is left out, the compiler supplies -1 from the default, and the
		/// native control receives that value.
		/// </summary>
		[DispId(0x6002000e)]
		int AddItem([In, MarshalAs(UnmanagedType.BStr)] string i_Item, [In] int i_Image = -1);
		[DispId(0x6002000f)]
		int InsertItem([In] int i_Index, [In, MarshalAs(UnmanagedType.BStr)] string i_Item, [In] int i_Image = -1);
		[DispId(0x60020010)]
		bool RemoveItemByIndex([In] int i_Index);
		[DispId(0x60020011)]
		void ResetContent();
		/// <summary>
		/// Unlike IGrooveListBox.FindString, the search string comes first here and the start
		/// position is optional with a default of -1, so calls cannot be moved between the two
		/// interfaces unchanged.
		/// </summary>
		[DispId(0x60020012)]
		int FindString([In, MarshalAs(UnmanagedType.BStr)] string i_String, [In] int i_Start = -1);
		[DispId(0x60020013)]
		int FindStringExact([In, MarshalAs(UnmanagedType.BStr)] string i_String, [In] int i_Start = -1);
		[DispId(0x60020014)]
		int SelectionCount
		{
			[DispId(0x60020014)]
			get;
		}
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020015)]
		GrooveMiscServices.IGrooveLongEnum OpenSelectionEnum();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020016)]
		GrooveMiscServices.IGrooveLongEnum OpenUnselectedItemEnum();
		/// <summary>
		/// Unlike the list box version, this returns nothing, and the same method both selects and
		/// deselects depending on i_Select.
		/// </summary>
		[DispId(0x60020017)]
		void SetSelectionByIndex([In] int i_Index, [In] bool i_Select = true);
		[DispId(0x60020018)]
		bool SetSelectionByText([In, MarshalAs(UnmanagedType.BStr)] string i_Text, [In] bool i_Select = true);
		[DispId(0x60020019)]
		void SelectAll();
		[DispId(0x6002001a)]
		void ClearAllSelections();
		[DispId(0x6002001b)]
		bool GetSelectionState([In] int i_Index);
		[DispId(0x6002001c)]
		int SelectionIndex
		{
			[DispId(0x6002001c)]
			get;
		}
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x6002001d)]
		string GetSelectionText([In] int i_ColumnIndex = 0);
		[DispId(0x6002001e)]
		int CheckedCount
		{
			[DispId(0x6002001e)]
			get;
		}
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002001f)]
		GrooveMiscServices.IGrooveLongEnum OpenCheckedEnum();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020020)]
		GrooveMiscServices.IGrooveLongEnum OpenUncheckedEnum();
		[DispId(0x60020021)]
		void SetCheckByIndex([In] int i_Index, [In] bool i_pCheck = true);
		[DispId(0x60020022)]
		bool SetCheckByText([In, MarshalAs(UnmanagedType.BStr)] string i_Text, [In] bool i_pCheck = true);
		[DispId(0x60020023)]
		void CheckAll();
		[DispId(0x60020024)]
		void ClearAllChecks();
		[DispId(0x60020025)]
		bool GetCheckState([In] int i_Index);
		[DispId(0x60020026)]
		void ScrollToItemByIndex([In] int i_Index);
		[DispId(0x60020027)]
		bool ScrollToItemByText([In, MarshalAs(UnmanagedType.BStr)] string i_Text, [In] bool i_ExactMatch = true);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x60020028)]
		string GetItemText([In] int i_Index, [In] int i_ColumnIndex = 0);
		[DispId(0x60020029)]
		void SetItemText([In] int i_Index, [In] int i_ColumnIndex, [In, MarshalAs(UnmanagedType.BStr)] string i_Text);
		/// <summary>
		/// Both alignment arguments default to the left member of GrooveListViewColumnAlignment
		/// when omitted. The caller must always give the column index, heading and width.
		/// </summary>
		[DispId(0x6002002a)]
		int InsertColumn([In] int i_ColumnIndex, [In, MarshalAs(UnmanagedType.BStr)] string i_ColumnHeading, [In] int i_Width, [In, ComAliasName("GrooveCommonComponents.GrooveListViewColumnAlignment")] GrooveListViewColumnAlignment i_Alignment = GrooveListViewColumnAlignment.GrooveListViewColumnAlignment_Left, [In, ComAliasName("GrooveCommonComponents.GrooveListViewColumnAlignment")] GrooveListViewColumnAlignment i_HeaderAlignment = GrooveListViewColumnAlignment.GrooveListViewColumnAlignment_Left);
		[DispId(0x6002002b)]
		void RemoveColumn([In] int i_ColumnIndex);
		[DispId(0x6002002c)]
		void SetColumnWidth([In] int i_ColumnIndex, [In] int i_Width);
		[DispId(0x6002002d)]
		int GetColumnWidth([In] int i_ColumnIndex);
		/// <summary>
		/// Unlike IGrooveListBox.SetItemData, this overload returns nothing, so the caller gets no
		/// success value.
		/// </summary>
		[DispId(0x6002002e)]
		void SetItemData([In] int i_Index, [In, MarshalAs(UnmanagedType.Struct)] ref object i_pData);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0x6002002f)]
		object GetItemData([In] int i_Index);
	}
}
