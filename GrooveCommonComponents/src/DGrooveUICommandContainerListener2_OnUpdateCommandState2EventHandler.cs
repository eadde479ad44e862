/*
 * A delegate with the same container and command parameters as the OnCommand2 handler type,
 * marshaled as interface pointers and kept out of COM by ComVisible(false).
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer, [MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
}
