// Types that the first commit's files of this library name but hold nowhere: the coclass
// interfaces, the URL navigation sink, the handler delegates that its providers and sink helpers
// use, and the library's own interfaces whose IIDs are not in this code (so none is given).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveUIFramework
{
    /// <summary>
    /// CoClass lets C# code write new GrooveForm(), which creates GrooveFormClass. The interface
    /// adds no members to IGrooveForm.
    /// </summary>
    [ComImport, Guid("A9181BE1-A913-11D3-80CD-00500487878E"), CoClass(typeof(GrooveFormClass))]
    public interface GrooveForm : IGrooveForm
    {
    }

    /// <summary>
    /// Same pattern: new GrooveObjectRegistry() creates GrooveObjectRegistryClass.
    /// </summary>
    [ComImport, Guid("DB16A782-9E9F-11D3-80CC-00500487878E"), CoClass(typeof(GrooveObjectRegistryClass))]
    public interface GrooveObjectRegistry : IGrooveObjectRegistry
    {
    }

    /// <summary>
    /// Also derives from DGrooveBalloonHelpSink_Event, so OnBalloonHelpClose can be subscribed on a
    /// GrooveUIManager reference and is routed to DGrooveBalloonHelpSink_EventProvider.
    /// </summary>
    [ComImport, Guid("A64F4630-6C7D-11D4-BDFE-0050DACD2017"), CoClass(typeof(GrooveUIManagerClass))]
    public interface GrooveUIManager : IGrooveUIManager, DGrooveBalloonHelpSink_Event
    {
    }

    /// <summary>
    /// Combines IGrooveWindow with the four window events of DGrooveWindowListener_Event.
    /// </summary>
    [ComImport, Guid("766B6AE8-51F4-46F2-8E98-1B89F9DB2197"), CoClass(typeof(GrooveWindowClass))]
    public interface GrooveWindow : IGrooveWindow, DGrooveWindowListener_Event
    {
    }

    [ComImport, Guid("34804B8D-4FA5-48C6-A5B3-35CCB6A7823A"), CoClass(typeof(GrooveWindowManagerClass))]
    public interface GrooveWindowManager : IGrooveWindowManager, DGrooveWindowManagerListener_Event
    {
    }

    /// <summary>
    /// Has no members, so nothing can be called through it here.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveClipboard
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveWindowAccount
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveWindowProperties
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveConnectionProvider
    {
        /// <summary>
        /// An entry is added with a name, an int id and the connection object, but
        /// RemoveConnectionFromCache takes only the object, so removal needs the same object that
        /// was added.
        /// </summary>
        void AddConnectionToCache([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName, [In] int i_ConnectionId, [In][MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkConnection);
        bool ExistsObject([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName);
        /// <summary>
        /// Reports through its bool whether the name was found and returns the object in
        /// o_ppIUnkObject, whereas OpenObjectByName returns the object as its result.
        /// </summary>
        bool FindObjectByName([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName, [MarshalAs(UnmanagedType.IUnknown)] out object o_ppIUnkObject);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object OpenObjectByName([In][MarshalAs(UnmanagedType.BStr)] string i_ConnectionName);
        void RemoveConnectionFromCache([In][MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkConnection);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveLayout
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveLayoutState
    {
    }

    // The layout sink that GrooveCommonComponents' IGrooveLayoutSink provider looks up.
    [ComImport, Guid("0EED21B1-777D-11D3-A604-00105A0D058F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveLayoutSink
    {
        void OnLayoutClose([In, MarshalAs(UnmanagedType.BStr)] string layoutName);
        void OnLayoutChanged([In, MarshalAs(UnmanagedType.BStr)] string layoutName, [In] GrooveLayoutAction layoutAction, [In, MarshalAs(UnmanagedType.BStr)] string layoutType);
    }

    /// <summary>
    /// A dispinterface: callers reach its method through IDispatch by DispId, not through a vtable
    /// slot.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("C8F52CF0-96E1-11D3-80A4-005004D38CA2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface DGrooveURLNavigationListener
    {
        /// <summary>
        /// DispId 1 is the number passed to IDispatch::Invoke to call OnNavigateNotify; renaming
        /// the method leaves that number in force.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnNavigateNotify([In, MarshalAs(UnmanagedType.Interface)] IGrooveURLNavigator i_pIURLNavigator, [In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In, MarshalAs(UnmanagedType.BStr)] string i_LongDisplayName, [In, MarshalAs(UnmanagedType.BStr)] string i_ShortDisplayName);
    }

    /// <summary>
    /// Same four parameters in the same order as OnNavigateNotify, so the sink call's arguments can
    /// be handed to a handler of this type unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveURLNavigationListener_OnNavigateNotifyEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveURLNavigator i_pIURLNavigator, [In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In, MarshalAs(UnmanagedType.BStr)] string i_LongDisplayName, [In, MarshalAs(UnmanagedType.BStr)] string i_ShortDisplayName);

    [ComVisible(false)]
    public delegate void DGrooveWindowManagerListener_OnWindowListChangeEventHandler([ComAliasName("GrooveUIFramework.GrooveWindowManagerAction"), In] GrooveWindowManagerAction i_Action, [MarshalAs(UnmanagedType.BStr), In] string i_Name);

    /// <summary>
    /// IGrooveEventResult has no members in this code, so a handler can only pass it on. The drop
    /// target example fires this event with null for it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveDropTargetEvents_OnDropFileEventHandler([In][MarshalAs(UnmanagedType.BStr)] string i_Path, [In][MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult i_pIEventResult);

    /// <summary>
    /// The times and the size arrive as high/low int pairs. A handler that joins a pair into a long
    /// must treat the low int as unsigned: high 0 and low -1 give ((long)0 &lt;&lt; 32) | (uint)-1
    /// = 4294967295, while adding the signed int would give -1.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveDropTargetEvents_OnDropFileContentsEventHandler([In][MarshalAs(UnmanagedType.BStr)] string i_FileName, [In][MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveByteInputStream i_pIFileStream, [In] int i_Flags, [In] int i_Attributes, [In] int i_CreationTimeHigh, [In] int i_CreationTimeLow, [In] int i_LastAccessTimeHigh, [In] int i_LastAccessTimeLow, [In] int i_LastWriteTimeHigh, [In] int i_LastWriteTimeLow, [In] int i_FileSizeHigh, [In] int i_FileSizeLow, [In][MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult i_pIEventResult);

    /// <summary>
    /// Same parameters as the D-prefixed delegate, but it is a different delegate type. An instance
    /// of one cannot be assigned to the other's event, though a single lambda or method group fits
    /// both.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveDropTargetEvents_OnDropFileEventHandler([In, MarshalAs(UnmanagedType.BStr)] string i_Path, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult i_pIEventResult);

    /// <summary>
    /// Twin of DGrooveDropTargetEvents_OnDropFileContentsEventHandler, with the same thirteen
    /// parameters in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveDropTargetEvents_OnDropFileContentsEventHandler([In, MarshalAs(UnmanagedType.BStr)] string i_FileName, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveByteInputStream i_pIFileStream, [In] int i_Flags, [In] int i_Attributes, [In] int i_CreationTimeHigh, [In] int i_CreationTimeLow, [In] int i_LastAccessTimeHigh, [In] int i_LastAccessTimeLow, [In] int i_LastWriteTimeHigh, [In] int i_LastWriteTimeLow, [In] int i_FileSizeHigh, [In] int i_FileSizeLow, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult i_pIEventResult);
}
