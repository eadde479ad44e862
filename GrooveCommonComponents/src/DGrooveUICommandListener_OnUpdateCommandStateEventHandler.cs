/*
 * A delegate with a single IGrooveUICommand parameter, the same shape as the command listener's
 * OnCommand handler; it is hidden from COM.
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandListener_OnUpdateCommandStateEventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
}
