/*
 * A delegate with the same lone IGrooveUICommand parameter as the OnCommand handler type;
 * ComVisible(false) keeps it out of COM.
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
}
