/*
 * Declares the dispatch-only COM event interface with one callback that reports a changed storage
 * element. The ComImport and Guid attributes bind it to an existing COM interface, and the sink
 * helper implements it so the connection point can call into managed code.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;
    
    
    // This is the event source interface for artifact commands.
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("FD44D951-A113-11D3-80A6-005004D38CA2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveArtifactCommandSink
    {
        
        /// <summary>
        /// The COM source invokes this method through IDispatch by id 1, so this value must stay as
        /// it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnElementChange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveStorageMgr.IGrooveElement i_pIElement);
    }
}
