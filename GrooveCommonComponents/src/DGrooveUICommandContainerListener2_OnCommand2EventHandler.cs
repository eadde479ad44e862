/*
 * A delegate taking an IGrooveUICommandContainer2 and an IGrooveUICommand, both marshaled as COM
 * interface pointers; ComVisible(false) hides it from COM.
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandContainerListener2_OnCommand2EventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer, [MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
}
