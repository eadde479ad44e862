/*
 * Implements the COM IGrooveDropTargetEvents callback interface by forwarding each call to the
 * matching public delegate field, if one is set. OnDragEnter, OnDragOver and OnDrop return the
 * handler's result, or 0 when their field is null, while the void callbacks simply do nothing
 * without a handler. All fields start null and the cookie starts at 0, so a new helper ignores
 * every callback until a delegate is assigned to it.
 */
namespace GrooveUIFramework {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Sink helper that forwards IGrooveDropTargetEvents's events to registered delegates.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGrooveDropTargetEvents_SinkHelper : IGrooveDropTargetEvents {
        
        /// <summary>
        /// Each of the eight delegate fields serves one callback, and any subset of them may be set
        /// on a single helper.
        /// </summary>
        public IGrooveDropTargetEvents_OnDragEnterEventHandler m_OnDragEnterDelegate;
        
        public IGrooveDropTargetEvents_OnDragOverEventHandler m_OnDragOverDelegate;
        
        public IGrooveDropTargetEvents_OnDragLeaveEventHandler m_OnDragLeaveDelegate;
        
        public IGrooveDropTargetEvents_OnDropEventHandler m_OnDropDelegate;
        
        public IGrooveDropTargetEvents_OnDropFileBeginEventHandler m_OnDropFileBeginDelegate;
        
        public IGrooveDropTargetEvents_OnDropFileEventHandler m_OnDropFileDelegate;
        
        public IGrooveDropTargetEvents_OnDropFileContentsEventHandler m_OnDropFileContentsDelegate;
        
        public IGrooveDropTargetEvents_OnDropFileEndEventHandler m_OnDropFileEndDelegate;
        
        /// <summary>
        /// Cookie slot for the value that Advise returns; the helper itself never reads it.
        /// </summary>
        public int m_dwCookie;
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDragEnter event.
        ///</summary>
        public int OnDragEnter(int lKeyState, int ptAtX, int ptAtY) {
            // The key state and the coordinates are passed through unchanged, and the handler's
            // integer is returned to the caller.
            if ((m_OnDragEnterDelegate != null)) {
                return m_OnDragEnterDelegate(lKeyState, ptAtX, ptAtY);
            }
            // Without a handler, the source receives 0 from this callback.
            return 0;
        }
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDragOver event.
        ///</summary>
        public int OnDragOver(int lKeyState, int ptAtX, int ptAtY) {
            if ((m_OnDragOverDelegate != null)) {
                return m_OnDragOverDelegate(lKeyState, ptAtX, ptAtY);
            }
            return 0;
        }
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDragLeave event.
        ///</summary>
        public void OnDragLeave() {
            if ((m_OnDragLeaveDelegate != null)) {
                m_OnDragLeaveDelegate();
            }
        }
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDrop event.
        ///</summary>
        public int OnDrop(int lKeyState, int ptAtX, int ptAtY) {
            // Same rule as OnDragEnter: the handler's result is returned, or 0 if no handler is
            // set.
            if ((m_OnDropDelegate != null)) {
                return m_OnDropDelegate(lKeyState, ptAtX, ptAtY);
            }
            return 0;
        }
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDropFileBegin event.
        ///</summary>
        public void OnDropFileBegin(int cbTotalSize) {
            if ((m_OnDropFileBeginDelegate != null)) {
                m_OnDropFileBeginDelegate(cbTotalSize);
            }
        }
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDropFile event.
        ///</summary>
        public void OnDropFile(string bstrName, GrooveMiscServices.IGrooveEventResult eventResult) {
            // The event result object goes to the handler untouched; the helper writes nothing to
            // it.
            if ((m_OnDropFileDelegate != null)) {
                m_OnDropFileDelegate(bstrName, eventResult);
            }
        }
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDropFileContents event.
        ///</summary>
        public void OnDropFileContents(string bstrName, GrooveMiscServices.IGrooveByteInputStream aInStream, int byteIndexInStream, int fileOffset, int dwIndex, int dwCount, int cbFileLength, int cbFileReadOffset, int cbFileBytesToRead, int cbTotalTransferred, int cbTotalSize, int cbTotalToTransfer, GrooveMiscServices.IGrooveEventResult eventResult) {
            // All thirteen arguments are forwarded in order, and the stream is left for the
            // handler to read.
            if ((m_OnDropFileContentsDelegate != null)) {
                m_OnDropFileContentsDelegate(bstrName, aInStream, byteIndexInStream, fileOffset, dwIndex, dwCount, cbFileLength, cbFileReadOffset, cbFileBytesToRead, cbTotalTransferred, cbTotalSize, cbTotalToTransfer, eventResult);
            }
        }
        
        ///<summary>
        ///Handler for IGrooveDropTargetEvents's OnDropFileEnd event.
        ///</summary>
        public void OnDropFileEnd() {
            if ((m_OnDropFileEndDelegate != null)) {
                m_OnDropFileEndDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create helpers. All delegates start null and
        /// the cookie starts at 0.
        /// </summary>
        internal IGrooveDropTargetEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnDragEnterDelegate = null;
            this.m_OnDragOverDelegate = null;
            this.m_OnDragLeaveDelegate = null;
            this.m_OnDropDelegate = null;
            this.m_OnDropFileBeginDelegate = null;
            this.m_OnDropFileDelegate = null;
            this.m_OnDropFileContentsDelegate = null;
            this.m_OnDropFileEndDelegate = null;
        }
    }
}
