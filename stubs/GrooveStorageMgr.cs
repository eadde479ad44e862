// Stand-in for the host's GrooveStorageMgr type library, which is not part of this code.
// It holds only the types that the three interop libraries name; they call none of their members.
// The host's IIDs are not in this code, so none is given here.
using System.Runtime.InteropServices;

namespace GrooveStorageMgr
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveElement
    {
    }
}
