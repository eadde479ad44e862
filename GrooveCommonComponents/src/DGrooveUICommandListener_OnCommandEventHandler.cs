/*
 * A delegate receiving one IGrooveUICommand interface pointer, marked ComVisible(false) so COM
 * cannot see it.
 */
namespace GrooveCommonComponents
{
    using GrooveUIFramework;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void DGrooveUICommandListener_OnCommandEventHandler([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
}
