/*
 * A delegate taking an IGrooveUICommandContainer, not the Container2 interface that the
 * OnUpdateContainerState2 variant uses; ComVisible(false) hides it.
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer i_pIContainer);
}
