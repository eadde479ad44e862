/*
 * A delegate with the same parameters as OnTreeViewContextMenu; ComVisible(false) keeps this
 * handler type out of COM exposure.
 */
namespace GrooveCommonComponents
{
    using GrooveComponents;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewContextMenuEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_IDItem, [In] short i_XPos, [In] short i_YPos);
}
