/*
 * A delegate with the same component, item ID and GrooveTreeViewExpandOrder parameters as
 * OnTreeViewItemExpansionEnd, marked ComVisible(false) so COM clients cannot see it.
 */
namespace GrooveCommonComponents
{
    using GrooveComponents;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveComponent i_pIComponent, [In, MarshalAs(UnmanagedType.BStr)] string i_ID, [In, ComAliasName("GrooveCommonComponents.GrooveTreeViewExpandOrder")] GrooveTreeViewExpandOrder i_Order);
}
