// Stand-in for the host's GrooveMiscServices type library, which is not part of this code.
// It holds only the types that the three interop libraries name; they call none of their members.
// The host's IIDs are not in this code, so none is given here.
using System.Runtime.InteropServices;

namespace GrooveMiscServices
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveEventResult
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveByteInputStream
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveBSTREnum
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveLongEnum
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveNameValueEnum
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveStringStringEnum
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveStringUnknownEnum
    {
    }
}
