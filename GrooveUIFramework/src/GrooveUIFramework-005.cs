/*
 * Declares a COM callback interface for drag-and-drop notifications, identified by a fixed GUID.
 * It also declares managed delegate types whose signatures mirror some of its methods. The
 * interface is IUnknown-based, so calls go through the vtable in declaration order, and reordering
 * its members would misroute native calls. The delegates are marked invisible to COM and exist
 * only on the managed side.
 */
namespace GrooveUIFramework {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("DDE82B30-0D70-11d3-8760-0080C7868F6F")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveDropTargetEvents {
        
        /// <summary>
        /// Key state and the X and Y positions arrive as plain 32-bit ints, and the int result
        /// returns to the native caller.
        /// </summary>
        int OnDragEnter([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
        
        int OnDragOver([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
        
        void OnDragLeave();
        
        int OnDrop([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
        
        void OnDropFileBegin([In] int i_NumberFiles);
        
        void OnDropFile([In, MarshalAs(UnmanagedType.BStr)] string i_Path, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult i_pIEventResult);
        
        /// <summary>
        /// Parameters come in High/Low pairs of 32-bit ints; if a pair holds one 64-bit value, it
        /// is rebuilt as ((long)high &lt;&lt; 32) | (uint)low, so high 1 and low 0 give 4294967296.
        /// </summary>
        void OnDropFileContents([In, MarshalAs(UnmanagedType.BStr)] string i_FileName, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveByteInputStream i_pIFileStream, [In] int i_Flags, [In] int i_Attributes, [In] int i_CreationTimeHigh, [In] int i_CreationTimeLow, [In] int i_LastAccessTimeHigh, [In] int i_LastAccessTimeLow, [In] int i_LastWriteTimeHigh, [In] int i_LastWriteTimeLow, [In] int i_FileSizeHigh, [In] int i_FileSizeLow, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult i_pIEventResult);
        
        void OnDropFileEnd();
    }
    
    /// <summary>
    /// Matches OnDragEnter's parameters and int result.
    /// </summary>
    [ComVisible(false)]
    public delegate int IGrooveDropTargetEvents_OnDragEnterEventHandler([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
    
    [ComVisible(false)]
    public delegate void IGrooveDropTargetEvents_OnDragLeaveEventHandler();
    
    [ComVisible(false)]
    public delegate int IGrooveDropTargetEvents_OnDragOverEventHandler([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
    
    [ComVisible(false)]
    public delegate int IGrooveDropTargetEvents_OnDropEventHandler([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
    
    /// <summary>
    /// Mirrors OnDropFileBegin, taking the file count as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveDropTargetEvents_OnDropFileBeginEventHandler([In] int i_NumberFiles);
}
