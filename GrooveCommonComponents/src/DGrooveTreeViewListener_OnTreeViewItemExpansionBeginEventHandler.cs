/*
 * A delegate matching OnTreeViewItemExpansionBegin's parameters, so a .NET handler receives the
 * component, the item ID and the expand order; ComVisible(false) hides it from COM.
 */
namespace GrooveCommonComponents
{
    using GrooveComponents;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveComponent i_pIComponent, [MarshalAs(UnmanagedType.BStr), In] string i_ID, [In, ComAliasName("GrooveCommonComponents.GrooveTreeViewExpandOrder")] GrooveTreeViewExpandOrder i_Order);
}
