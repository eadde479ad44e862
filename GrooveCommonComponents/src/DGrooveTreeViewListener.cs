/*
 * Declares a dispatch-only COM interface whose eight methods report tree view activity, each
 * passing the originating IGrooveComponent first and then item IDs as BSTR strings. The interface
 * is IDispatch-based, so each call goes through IDispatch::Invoke by its DispId. Those numbers,
 * not the declaration order, have to match the COM type library. The delegate types in the next
 * three files repeat the parameter lists of the context menu and the two expansion methods one for
 * one.
 */
namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8DDA7760-3DAC-11D5-BE23-0050DACD2017"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveTreeViewListener
    {
        /// <summary>
        /// The Begin and End expansion calls take the same three arguments.
        /// GrooveTreeViewExpandOrder is marshaled as its underlying integer, and ComAliasName only
        /// records the enum's type library alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnTreeViewItemExpansionBegin([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, ComAliasName("GrooveCommonComponents.GrooveTreeViewExpandOrder")] GrooveTreeViewExpandOrder i_Order);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnTreeViewItemExpansionEnd([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, ComAliasName("GrooveCommonComponents.GrooveTreeViewExpandOrder")] GrooveTreeViewExpandOrder i_Order);
        /// <summary>
        /// Both label edit calls pass the label text and an IGrooveEventResult interface pointer.
        /// The expansion calls above pass no result object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnTreeViewLabelEditBegin([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, MarshalAs(UnmanagedType.BStr)] string i_Text, [MarshalAs(UnmanagedType.Interface), In] GrooveMiscServices.IGrooveEventResult i_pIEventResult);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnTreeViewLabelEditEnd([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, MarshalAs(UnmanagedType.BStr)] string i_Text, [MarshalAs(UnmanagedType.Interface), In] GrooveMiscServices.IGrooveEventResult i_pIEventResult);
        /// <summary>
        /// A selection change passes both the old and the new item ID with the trigger. Only this
        /// Begin call also receives an IGrooveEventResult; the End call at DispId 6 does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnTreeViewSelectionChangeBegin([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [MarshalAs(UnmanagedType.BStr), In] string i_IDItemOld, [In, MarshalAs(UnmanagedType.BStr)] string i_IDItemNew, [In, ComAliasName("GrooveCommonComponents.GrooveSelectionChangeActionTrigger")] GrooveSelectionChangeActionTrigger i_Trigger, [MarshalAs(UnmanagedType.Interface), In] GrooveMiscServices.IGrooveEventResult i_pIEventResult);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnTreeViewSelectionChangeEnd([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_IDItemOld, [MarshalAs(UnmanagedType.BStr), In] string i_IDItemNew, [In, ComAliasName("GrooveCommonComponents.GrooveSelectionChangeActionTrigger")] GrooveSelectionChangeActionTrigger i_Trigger);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnTreeViewDeleteItem([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_IDItem);
        /// <summary>
        /// The context menu coordinates are 16-bit signed shorts, so each one lies between -32768
        /// and 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnTreeViewContextMenu([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [MarshalAs(UnmanagedType.BStr), In] string i_IDItem, [In] short i_XPos, [In] short i_YPos);
    }
}
