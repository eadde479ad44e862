/*
 * A delegate taking a single IGrooveUICommand interface pointer and no container, hidden from COM
 * by ComVisible(false).
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandContainerListener_OnCommandEventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
}
