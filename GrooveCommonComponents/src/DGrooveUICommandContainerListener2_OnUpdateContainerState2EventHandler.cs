/*
 * A delegate taking only an IGrooveUICommandContainer2 interface pointer and no command argument;
 * ComVisible(false) hides it from COM.
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer);
}
