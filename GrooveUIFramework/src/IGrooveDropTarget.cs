/*
 * Declares a dual COM interface for inspecting a data object. The object is handed in as a raw
 * IUnknown, then callers read the file count, per-index paths and attributes, and yes/no flags
 * about the transfer. Because the interface is dual, it can be called through the vtable, where
 * declaration order must match the native layout, and through IDispatch by the DispIds shown.
 */
namespace GrooveUIFramework {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("87F6B271-9611-11d3-885F-0080C7868F6F")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IGrooveDropTarget {
        
        /// <summary>
        /// Typed as IUnknown, so any COM object can be passed and the marshaller hands over the raw
        /// interface pointer.
        /// </summary>
        [DispId(0x60020000)]
        void SetDataObject([In, MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkDataObject);
        
        /// <summary>
        ///Used to retrieve the number number of files dropped.
        ///</summary>
        [DispId(0x60020001)]
        int GetDropFileCount();
        
        /// <summary>
        ///Used to recieve the file path of the droped file
        ///</summary>
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDropFilePath([In] int i_Index);
        
        /// <summary>
        ///Used to retrieve the dropped file's attriubtes
        ///</summary>
        [DispId(0x60020003)]
        int GetDropFileAttributes([In] int i_Index);
        
        [DispId(0x60020004)]
        bool IsDropFilePathsRelative();
        
        [DispId(0x60020005)]
        bool DoesSupportFileLinking();
        
        [DispId(0x60020006)]
        bool DoesSupportFileTransfers();
        
        [DispId(0x60020007)]
        bool IsClipboardTransferMove();
        
        [DispId(0x60020008)]
        bool IsGrooveShareObject();
        
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OpenGrooveShareFolderID();
        
        /// <summary>
        /// Returns the ID through the out string alongside a bool, whereas OpenGrooveShareFolderID
        /// returns the string directly.
        /// </summary>
        [DispId(0x6002000a)]
        bool FindGrooveShareFolderID([MarshalAs(UnmanagedType.BStr)] out string o_pShareFolderID);
        
        /// <summary>
        /// Getter and setter share one DispId because IDispatch tells a property get from a put by
        /// invoke flags, not by ID.
        /// </summary>
        [DispId(0x6002000b)]
        bool OptimizedFileTransfer {
            [DispId(0x6002000b)]
            get;
            [DispId(0x6002000b)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Follows the same single-DispId get and put pattern as OptimizedFileTransfer.
        /// </summary>
        [DispId(0x6002000d)]
        bool ClipboardDataObject {
            [DispId(0x6002000d)]
            get;
            [DispId(0x6002000d)]
            [param: In]
            set;
        }
    }
}
