/*
 * Exposes a native COM event component. Advise and Unadvise each take an IDispatch object and an
 * interface ID passed as a string, and FireEvent takes a source interface ID, an event name and
 * arguments.
 */
namespace GrooveCommonComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CCBA8899-FEDD-4B5D-BDF5-B53CAE0999D5")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class GrooveScriptFreeThreadedComponentClass : GrooveScriptFreeThreadedComponent, IGrooveScriptFreeThreadedComponent {
        
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Advise([In()] [MarshalAs(UnmanagedType.IDispatch)] object i_pObject, [In()] [MarshalAs(UnmanagedType.BStr)] string i_InterfaceID);
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unadvise([In()] [MarshalAs(UnmanagedType.IDispatch)] object i_pObject, [In()] [MarshalAs(UnmanagedType.BStr)] string i_InterfaceID);

        /// <summary>
        /// i_Args is an object array passed by reference and marshaled as a SAFEARRAY of VARIANTs,
        /// so each element must be a type that a VARIANT can carry.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireEvent([In()] [MarshalAs(UnmanagedType.BStr)] string i_SourceInterfaceIID, [In()] [MarshalAs(UnmanagedType.BStr)] string i_EventName, [In()] ref object[] i_Args);
    }
}
