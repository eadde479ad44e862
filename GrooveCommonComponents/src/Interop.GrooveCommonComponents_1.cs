/*
 * Managed COM interop declaration for a timer component. Like the tab-control wrapper,
 * GrooveTimerClass is a creatable ComImport coclass whose extern InternalCall members forward to
 * the COM object for its GUID. Its events come through the DGrooveTimerEvents and
 * IGrooveTimerEvents sinks named in its attributes. Start and Stop carry dispatch IDs, and the
 * component members that follow carry none.
 */
namespace GrooveCommonComponents {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B0D70DA4-017A-11D3-A5F3-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("GrooveCommonComponents.DGrooveTimerEvents\0GrooveCommonComponents.IGrooveTimerE" +
        "vents\0\0")]
    public partial class GrooveTimerClass : GrooveTimer, IGrooveTimer, DGrooveTimerEvents_Event, GrooveComponents.IGrooveComponent {
        
        /// <summary>
        /// The ID is written as a sum: 0x60020000 + 0x00000002 = 0x60020002, and Stop's works out
        /// to 0x60020003. The offsets 0 and 1 are used by no member in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000 + 0x00000002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000 + 0x00000003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        /// <summary>
        /// Same signature as the tab control's Initialize. This class lists IGrooveComponent but
        /// not IGrooveUIComponent, so it has no UI-property, external-object or accelerator
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();

        /// <summary>
        /// The peer component crosses as an interface pointer and the connection ID as a 32-bit
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [System.Runtime.InteropServices.InAttribute()] int i_ConnectionID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string OpenName();
        
        /// <summary>
        /// A read-only property; its getter keeps the SpecialNameAttribute.
        /// </summary>
        public virtual extern string BindableURL
        {
            // The BSTR result is copied into a managed string and freed by the marshaller.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.SpecialNameAttribute()]
            get;
        }
        
        /// <summary>
        /// Declared the same way as BindableURL, with a getter only, so it cannot be assigned from
        /// managed code.
        /// </summary>
        public virtual extern string CanonicalURL
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.SpecialNameAttribute()]
            get;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
    }
}
