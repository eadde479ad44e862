/*
 * Declares the COM contract that managed code uses to drive a native tree control whose items are
 * addressed by string identifiers. Because the interface is marked ComImport with a fixed GUID,
 * the runtime supplies no managed body, and each member call goes to the underlying COM object.
 * Strings are marshalled as BSTRs and item data as VARIANTs. Insertion and navigation calls return
 * strings of the same marshalled type as the i_ID parameters, so a caller can pass one call's
 * result into the next to walk the tree.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace GrooveCommonComponents
{
    /// <summary>
    /// The GUID is the interface identifier requested when a COM object is cast to this type. No
    /// ComInterfaceType attribute is given, so the interface is treated as dual. That means member
    /// order must match the native vtable, and reordering or inserting members breaks early-bound
    /// calls.
    /// </summary>
    [Guid("B26B7469-C244-429F-96EB-E1506028AB92"), TypeLibType(4160), ComImport]
    public interface IGrooveTreeCtrl
    {
        /// <summary>
        /// Getter and setter share one dispatch id, because IDispatch tells them apart by
        /// invocation kind rather than by id. Late-bound callers rely on these ids matching the
        /// native type library.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-514)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-514)]
[param: In]
set; }
        [DispId(-516)]
        bool TabStop { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-516)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-516)]
[param: In]
set; }
        [DispId(0x8001000)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8001000)]
get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8001000)]
[param: In]
set; }
        /// <summary>
        /// Name has only a getter, so the control cannot be renamed through this interface.
        /// </summary>
        [DispId(-2147418112)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147418112)]
[return: MarshalAs(UnmanagedType.BStr)]
get; }
        /// <summary>
        /// Only i_Label is required. When the other arguments are omitted from C#, they default to
        /// empty strings, the sort insert order and image -1. The C# compiler writes these defaults
        /// into each call site, so changing them here affects only callers that are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010007)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InsertItem([In, MarshalAs(UnmanagedType.BStr)] string i_Label, [In, MarshalAs(UnmanagedType.BStr)] string i_ID = "", [In, MarshalAs(UnmanagedType.BStr)] string i_IDParentItem = "", [In, ComAliasName("GrooveCommonComponents.GrooveTreeCtrlInsertOrder")] GrooveTreeCtrlInsertOrder i_InsertOrder = GrooveTreeCtrlInsertOrder.GrooveTreeCtrlInsertOrder_Sort, [In] int i_Image = -1);
        /// <summary>
        /// Returns a marshalled bool for a single identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010008)]
        bool DoesItemExist([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [DispId(0x60010009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteItem([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [DispId(0x6001000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAllItems();
        /// <summary>
        /// i_Code defaults to the toggle value and i_ExpandChildren to false, so a call with only
        /// an identifier supplies both defaults.
        /// </summary>
        [DispId(0x6001000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExpandItem([In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, ComAliasName("GrooveCommonComponents.GrooveTreeCtrlExpandOrder")] GrooveTreeCtrlExpandOrder i_Code = GrooveTreeCtrlExpandOrder.GrooveTreeCtrlExpandOrder_Toggle, [In] bool i_ExpandChildren = false);
        [DispId(0x6001000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SortItemChildren([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        /// <summary>
        /// The setter's argument is marked Optional, so COM clients may invoke it without a value.
        /// The getter returns the identifier as a BSTR.
        /// </summary>
        [DispId(0x6001000d)]
        string SelectedItem { [return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000d)]
get; [param: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000d)][param: Optional]
[param: In]
set; }
        /// <summary>
        /// Follows the same pattern as SelectedItem under its own dispatch id, with an optional
        /// setter argument.
        /// </summary>
        [DispId(0x6001000f)]
        string DropHighlightedItem { [return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000f)]
get; [param: In, Optional, MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001000f)]
set; }
        /// <summary>
        /// Read-only count returned as a 32-bit int.
        /// </summary>
        [DispId(0x60010011)]
        int ItemCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010011)]
get; }
        /// <summary>
        /// Takes the relationship as a GrooveTreeCtrlItemRelationship argument, whereas each of the
        /// navigation methods after it fixes one relationship in its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextItem([In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, ComAliasName("GrooveCommonComponents.GrooveTreeCtrlItemRelationship")] GrooveTreeCtrlItemRelationship i_Code);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010013)]
        bool ItemHasChildren([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010014)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetChildItem([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010015)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextSiblingItem([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010016)]
        string GetPrevSiblingItem([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010017)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetParentItem([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [DispId(0x60010018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRootItem();
        /// <summary>
        /// Marshalled as a COM interface pointer, and has no setter in this interface.
        /// </summary>
        [DispId(0x60010019)]
        IGrooveImageList ImageList { [DispId(0x60010019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
[return: MarshalAs(UnmanagedType.Interface)]
get; }
        /// <summary>
        /// The image value comes back through an out parameter rather than a return value, so
        /// callers must supply an int variable to receive it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001001a)]
        void GetItemImage([In, MarshalAs(UnmanagedType.BStr)] string i_ID, out int o_pImage);
        [DispId(0x6001001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSelectedItemImage([In, MarshalAs(UnmanagedType.BStr)] string i_ID, out int o_pSelectedImage);
        /// <summary>
        /// Sets the normal and selected image in one call; this interface has no setter for either
        /// image alone.
        /// </summary>
        [DispId(0x6001001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetItemImage([In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In] int i_Image, [In] int i_SelectedImage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001001d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemText([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001001e)]
        void SetItemText([In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, MarshalAs(UnmanagedType.BStr)] string i_Text);
        /// <summary>
        /// UnmanagedType.Struct on an object marshals the value as a VARIANT. Any value that a
        /// VARIANT can represent can therefore come back boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6001001f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetItemData([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        /// <summary>
        /// The data argument is passed by ref, so C# callers must pass an object variable, not a
        /// literal or a property expression.
        /// </summary>
        [DispId(0x60010020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetItemData([In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, MarshalAs(UnmanagedType.Struct)] ref object i_pData);
        [DispId(0x60010021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveItemData([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
        /// <summary>
        /// Returns void, so the call reports no outcome to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60010022)]
        void DisplayItemLabelEdit([In, MarshalAs(UnmanagedType.BStr)] string i_ID);
    }
}
