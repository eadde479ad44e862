// Stand-in for the host's GrooveComponents type library, which is not part of this code.
// It holds only the types that the three interop libraries name, each with only the members that
// their classes implement. The host's IIDs are not in this code, so none is given here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveComponents
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGroovePropertyList
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveHelpInfo
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGroovePropertyProvider
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveComponent
    {
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IGroovePropertyList i_pIPropertyList);
        void BeginComponentConnections();
        void ConnectToComponent([In, MarshalAs(UnmanagedType.Interface)] IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        void EndComponentConnections();
        [return: MarshalAs(UnmanagedType.BStr)]
        string OpenName();
        string BindableURL { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string CanonicalURL { [return: MarshalAs(UnmanagedType.BStr)] get; }
        void PreUnconnectFromComponents();
        void UnconnectFromComponents();
        void Terminate();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveUIComponent
    {
        void SetUIProperties([In, MarshalAs(UnmanagedType.Interface)] IGroovePropertyList i_pIPropertyList);
        void RevokeUIProperties();
        void ConnectToExternalObject([In, MarshalAs(UnmanagedType.Struct)] ref object i_pObject, [In] int i_ConnectionID);
        void UnconnectFromExternalObjects();
        void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);
    }
}
