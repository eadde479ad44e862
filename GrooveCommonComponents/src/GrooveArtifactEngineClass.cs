/*
 * Wraps a creatable COM artifact engine for .NET. Calling new creates the COM object registered
 * under the class GUID, and each extern member forwards to that object through the runtime. The
 * ComSourceInterfaces attribute names DGrooveArtifactCommandSink and IGrooveArtifactCommandSink as
 * outgoing interfaces in a null-separated list, and the class also implements
 * DGrooveArtifactCommandSink_Event alongside them. Apart from its one engine method, the class
 * implements the same IGrooveComponent members as the ActiveX wrapper, and the code shown enforces
 * no call order among them.
 */
namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A7923A52-C82A-11D2-A5EC-00105A0D058F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("GrooveCommonComponents.DGrooveArtifactCommandSink\0GrooveCommonComponents.IGrooveArtifactCommandSink\0\0")]
    public partial class GrooveArtifactEngineClass : GrooveArtifactEngine, IGrooveArtifactEngine, DGrooveArtifactCommandSink_Event, GrooveComponents.IGrooveComponent
    {
        /// <summary>
        /// This is the only engine-specific member, with DispId 0x60020000. It takes an
        /// IGrooveDelta and an IGrooveElement as interface pointers and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public extern virtual void GenerateElementChangeCommand([In, MarshalAs(UnmanagedType.Interface)] GrooveDynamicsMgr.IGrooveDelta i_pIDelta, [MarshalAs(UnmanagedType.Interface), In] GrooveStorageMgr.IGrooveElement i_pIElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Initialize([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void BeginComponentConnections();
        /// <summary>
        /// ConnectToComponent passes the peer component as an interface pointer and its connection
        /// ID as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void ConnectToComponent([MarshalAs(UnmanagedType.Interface), In] GrooveComponents.IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void EndComponentConnections();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual string OpenName();
        /// <summary>
        /// Both URL properties are read-only BSTR getters with no setter.
        /// </summary>
        public extern virtual string BindableURL
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        public extern virtual string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void PreUnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void UnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Terminate();
    }
}
