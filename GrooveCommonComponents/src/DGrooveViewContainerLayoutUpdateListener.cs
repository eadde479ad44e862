/*
 * Declares a one-method IDispatch interface. OnViewContainerSetLayout receives a layout name as a
 * BSTR and an IGrooveLayout interface pointer, and it is dispatched through IDispatch::Invoke by
 * DispId 1 rather than by vtable slot.
 */
namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("22CB8694-7873-11D4-BDFF-0050DACD2017"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DGrooveViewContainerLayoutUpdateListener
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnViewContainerSetLayout([MarshalAs(UnmanagedType.BStr), In] string i_Name, [In, MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayout i_pILayout);
    }
}
