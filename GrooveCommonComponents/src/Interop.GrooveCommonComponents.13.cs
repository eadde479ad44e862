/*
 * Declares a managed view of a tree-view component reached through COM. Its items are addressed by
 * string IDs, and callers use the interface to insert, delete, find, walk, expand, sort and edit
 * them, and to attach icons, state images and arbitrary data. Every call crosses into the
 * component through the runtime's interop layer, with strings marshaled as BSTRs and data as
 * VARIANTs. Three delegate types give the shapes of handlers for context-menu and expansion
 * begin/end notifications.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GrooveComponents;
namespace GrooveCommonComponents
{
 /// <summary>
 /// The GUID must equal the component's interface ID, or casting a COM object to this type fails.
 /// ComImport means no managed implementation exists, so every call is forwarded to the underlying
 /// COM object. TypeLibType(4160) combines the FDual and FDispatchable flags, so the interface is
 /// reachable both through its vtable and by dispatch ID. Vtable slots follow declaration order, so
 /// reordering or removing members here breaks early-bound calls.
 /// </summary>
 [Guid("16A266B0-38B4-11D5-BE23-0050DACD2017")]
 [TypeLibType(4160)]
 [ComImport]
 public interface IGrooveTreeView
 {
  /// <summary>
  /// Each accessor repeats the property's dispatch ID, so getter and setter share one late-bound
  /// member.
  /// </summary>
  [DispId(-514)]
  bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(-514)] get; [DispId(-514)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
  [DispId(-516)]
  bool TabStop { [DispId(-516)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(-516)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
  [DispId(134221824)]
  bool Visible { [DispId(134221824)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(134221824)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
  /// <summary>
  /// Name has a getter only, so it cannot be assigned through this interface.
  /// </summary>
  [DispId(-2147418112)]
  string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(-2147418112)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  /// <summary>
  /// InternalCall with the Runtime code type leaves the body to the interop layer. Every optional
  /// parameter has a default, so a C# caller may pass only a label. The ID and parent ID then
  /// default to empty strings, the insert order to GrooveTreeViewInsertOrder_Sort, and all three
  /// image indexes to -1. The returned string comes back as a BSTR.
  /// </summary>
  [DispId(1610743815)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string InsertItem([In][MarshalAs(UnmanagedType.BStr)] string i_Label, [In][MarshalAs(UnmanagedType.BStr)] [Optional][DefaultParameterValue("")] string i_ID, [In][MarshalAs(UnmanagedType.BStr)] [Optional][DefaultParameterValue("")] string i_IDParentItem, [In] [ComAliasName("GrooveCommonComponents.GrooveTreeViewInsertOrder")] [Optional][DefaultParameterValue(GrooveTreeViewInsertOrder.GrooveTreeViewInsertOrder_Sort)] GrooveTreeViewInsertOrder i_InsertOrder, [In] [Optional][DefaultParameterValue(-1)] int i_DeselectedImageIndex, [In] [Optional][DefaultParameterValue(-1)] int i_SelectedImageIndex, [In] [Optional][DefaultParameterValue(-1)] int i_StateImageIndex);
  /// <summary>
  /// Takes the same string ID the other item methods use, so it can be checked before passing an ID
  /// to them.
  /// </summary>
  [DispId(1610743816)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  bool DoesItemExist([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743817)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void DeleteItem([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743818)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void DeleteAllItems();
  /// <summary>
  /// With only an ID given, the order defaults to GrooveTreeViewExpandOrder_Toggle and
  /// i_ExpandChildren to false.
  /// </summary>
  [DispId(1610743819)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void ExpandItem([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In] [ComAliasName("GrooveCommonComponents.GrooveTreeViewExpandOrder")] [Optional][DefaultParameterValue(GrooveTreeViewExpandOrder.GrooveTreeViewExpandOrder_Toggle)] GrooveTreeViewExpandOrder i_Code, [In] [Optional][DefaultParameterValue(false)] bool i_ExpandChildren);
  /// <summary>
  /// Defaults to GrooveTreeViewSortOrder_Alphabetical, with i_Recurse false.
  /// </summary>
  [DispId(1610743820)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void SortItemChildren([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In] [ComAliasName("GrooveCommonComponents.GrooveTreeViewSortOrder")] [Optional][DefaultParameterValue(GrooveTreeViewSortOrder.GrooveTreeViewSortOrder_Alphabetical)] GrooveTreeViewSortOrder i_SortOrder, [In] [Optional][DefaultParameterValue(false)] bool i_Recurse);
  [DispId(1610743821)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void DisplayItemLabelEdit([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  /// <summary>
  /// The setter's value is marked Optional as well as BStr, and DropHighlightedItem below uses the
  /// same pattern. Dispatch IDs step by two after each read-write property: SelectedItem uses
  /// 1610743822 and DropHighlightedItem uses 1610743824.
  /// </summary>
  [DispId(1610743822)]
  string SelectedItem { [DispId(1610743822)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610743822)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In][param: Optional][param: MarshalAs(UnmanagedType.BStr)] set; }
  [DispId(1610743824)]
  string DropHighlightedItem { [DispId(1610743824)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610743824)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In][param: Optional][param: MarshalAs(UnmanagedType.BStr)] set; }
  [DispId(1610743826)]
  int ItemCount { [DispId(1610743826)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
  /// <summary>
  /// The relationship argument has no default, so callers must always choose a
  /// GrooveTreeViewItemRelationship value.
  /// </summary>
  [DispId(1610743827)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string GetNextItem([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In] [ComAliasName("GrooveCommonComponents.GrooveTreeViewItemRelationship")] GrooveTreeViewItemRelationship i_Code);
  [DispId(1610743828)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  bool ItemHasChildren([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  /// <summary>
  /// GetChildItem, the two sibling methods, GetParentItem and GetRootItem each return a BSTR item
  /// reference, so a traversal can feed each result back in as the next i_ID.
  /// </summary>
  [DispId(1610743829)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string GetChildItem([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743830)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string GetNextSiblingItem([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743831)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string GetPrevSiblingItem([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743832)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string GetParentItem([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743833)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string GetRootItem();
  /// <summary>
  /// The image list crosses as a COM interface pointer in both directions.
  /// </summary>
  [DispId(1610743834)]
  IGrooveImageList IconImageList { [DispId(1610743834)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1610743834)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
  /// <summary>
  /// The deselected and selected icon indexes can be read separately, but they are written together
  /// through SetItemIconImages.
  /// </summary>
  [DispId(1610743836)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  int GetItemDeselectedIconImage([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743837)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  int GetItemSelectedIconImage([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  /// <summary>
  /// Takes the same two index kinds that InsertItem accepts, which default to -1 there.
  /// </summary>
  [DispId(1610743838)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void SetItemIconImages([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In] int i_DeselectedImageIndex, [In] int i_SelectedImageIndex);
  /// <summary>
  /// Works like IconImageList, but feeds the per-item state image read by GetItemStateImage and set
  /// by SetItemStateImage.
  /// </summary>
  [DispId(1610743839)]
  IGrooveImageList StateImageList { [DispId(1610743839)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1610743839)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
  [DispId(1610743841)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  int GetItemStateImage([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743842)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void SetItemStateImage([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In] int i_ImageIndex);
  [DispId(1610743843)]
  [return: MarshalAs(UnmanagedType.BStr)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  string GetItemText([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  [DispId(1610743844)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void SetItemText([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In][MarshalAs(UnmanagedType.BStr)] string i_Text);
  /// <summary>
  /// The result is marshaled from a VARIANT, so its managed type depends on what SetItemData
  /// stored.
  /// </summary>
  [DispId(1610743845)]
  [return: MarshalAs(UnmanagedType.Struct)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  object GetItemData([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
  /// <summary>
  /// Because i_pData is a ref parameter marshaled as Struct, the value crosses as a pointer to a
  /// VARIANT. Callers must therefore pass an object variable, not a literal.
  /// </summary>
  [DispId(1610743846)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void SetItemData([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In][MarshalAs(UnmanagedType.Struct)] ref object i_pData);
  /// <summary>
  /// Pairs with DisplayItemLabelEdit, and ItemLabelEditDisplayed below reports whether such an edit
  /// is showing.
  /// </summary>
  [DispId(1610743847)]
  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
  void EndItemLabelEdit();
  [DispId(1610743848)]
  bool ItemLabelEditDisplayed { [DispId(1610743848)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
 }
 /// <summary>
 /// ComVisible(false) keeps these delegate types out of any exported type library, leaving them for
 /// managed use only. Positions arrive as 16-bit shorts, so each coordinate lies between -32768 and
 /// 32767.
 /// </summary>
 [ComVisible(false)]
 public delegate void IGrooveTreeViewListener_OnTreeViewContextMenuEventHandler([In][MarshalAs(UnmanagedType.Interface)] IGrooveComponent i_pIComponent, [In][MarshalAs(UnmanagedType.BStr)] string i_IDItem, [In] short i_XPos, [In] short i_YPos);
 /// <summary>
 /// Carries a GrooveTreeViewExpandOrder, the same enum ExpandItem takes, together with the affected
 /// item's ID.
 /// </summary>
 [ComVisible(false)]
 public delegate void IGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler([In][MarshalAs(UnmanagedType.Interface)] IGrooveComponent i_pIComponent, [In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In] [ComAliasName("GrooveCommonComponents.GrooveTreeViewExpandOrder")] GrooveTreeViewExpandOrder i_Order);
 /// <summary>
 /// Matches the begin handler parameter for parameter, so one method with this signature can handle
 /// both begin and end events.
 /// </summary>
 [ComVisible(false)]
 public delegate void IGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler([In][MarshalAs(UnmanagedType.Interface)] IGrooveComponent i_pIComponent, [In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In] [ComAliasName("GrooveCommonComponents.GrooveTreeViewExpandOrder")] GrooveTreeViewExpandOrder i_Order);
}
