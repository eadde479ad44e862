/*
 * Exposes a creatable COM class to .NET. Constructing it with new asks COM to create the object
 * registered under the class GUID, and each extern member forwards through the runtime to that
 * object, so no logic runs in managed code. ClassInterfaceType.None means the members are reached
 * only through the implemented interfaces, here the ActiveX wrapper interface and
 * IGrooveComponent. The code shown enforces no call order, so the order of load, initialize,
 * connection and terminate calls is left to the COM object.
 */
namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7CC26986-1497-4BB8-8396-C1430677C4F6"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GrooveActiveXUIWrapperClass : GrooveActiveXUIWrapper, IGrooveActiveXUIWrapper, GrooveComponents.IGrooveComponent
    {
        /// <summary>
        /// LoadControl and UnloadControl carry explicit dispatch IDs. The ProgID is sent as a BSTR,
        /// and callers that omit the license argument pass an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public extern virtual void LoadControl([MarshalAs(UnmanagedType.BStr), In] string i_ProgID, [In, MarshalAs(UnmanagedType.BStr)] string i_RuntimeLicense = "");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public extern virtual void UnloadControl();
        /// <summary>
        /// The members from here down implement IGrooveComponent and carry no DispId in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Initialize([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void BeginComponentConnections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void ConnectToComponent([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void EndComponentConnections();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual string OpenName();
        /// <summary>
        /// BindableURL and CanonicalURL are get-only, and the marshaler converts each getter's BSTR
        /// result to a .NET string.
        /// </summary>
        public extern virtual string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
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
