/*
 * Bridges the COM connection-point callbacks of DGrooveDropTargetEvents to .NET delegates.
 * DGrooveDropTargetEvents_SinkHelper implements the callback interface and hands each incoming
 * call to the delegate stored on it, answering value-returning callbacks with 0 when none is
 * stored. DGrooveDropTargetEvents_EventProvider sees the source object as an
 * IConnectionPointContainer. On the first add it looks up the connection point; every add then
 * creates a new sink helper, advises it, records the cookie and keeps the helper in one list
 * shared by all eight events. Each remove unadvises the first helper holding an equal delegate for
 * that event, and removing the last helper releases the connection point so that a later add
 * starts over.
 */
namespace GrooveUIFramework {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Sink helper that forwards DGrooveDropTargetEvents's events to registered delegates.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveDropTargetEvents_SinkHelper : DGrooveDropTargetEvents {
        
        /// <summary>
        /// Each delegate field stays null unless assigned. The provider's add methods set only one
        /// of them per helper, so when the source calls this helper for another event, that call
        /// finds a null field and does nothing or returns 0.
        /// </summary>
        public DGrooveDropTargetEvents_OnDragEnterEventHandler m_OnDragEnterDelegate;
        
        public DGrooveDropTargetEvents_OnDragOverEventHandler m_OnDragOverDelegate;
        
        public DGrooveDropTargetEvents_OnDragLeaveEventHandler m_OnDragLeaveDelegate;
        
        public DGrooveDropTargetEvents_OnDropEventHandler m_OnDropDelegate;
        
        public DGrooveDropTargetEvents_OnDropFileBeginEventHandler m_OnDropFileBeginDelegate;
        
        public DGrooveDropTargetEvents_OnDropFileEventHandler m_OnDropFileDelegate;
        
        public DGrooveDropTargetEvents_OnDropFileContentsEventHandler m_OnDropFileContentsDelegate;
        
        public DGrooveDropTargetEvents_OnDropFileEndEventHandler m_OnDropFileEndDelegate;
        
        /// <summary>
        /// Holds the cookie that IConnectionPoint.Advise returned for this helper; the provider
        /// passes it back to Unadvise when the handler is removed. It stays 0 until Advise has
        /// succeeded and the value has been stored.
        /// </summary>
        public int m_dwCookie;
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public int OnDragEnter(int dwKeyState, int ptAtX, int ptAtY) {
            // With no handler attached, the call returns 0 to the event source instead of a
            // handler's result. OnDragOver and OnDrop use the same fallback.
            if ((m_OnDragEnterDelegate != null)) {
                return m_OnDragEnterDelegate(dwKeyState, ptAtX, ptAtY);
            }
            return 0;
        }
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public int OnDragOver(int dwKeyState, int ptAtX, int ptAtY) {
            if ((m_OnDragOverDelegate != null)) {
                return m_OnDragOverDelegate(dwKeyState, ptAtX, ptAtY);
            }
            return 0;
        }
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void OnDragLeave() {
            // Void callbacks such as this one do nothing at all when no delegate is stored, so the
            // source sees no difference between a missing handler and an empty one.
            if ((m_OnDragLeaveDelegate != null)) {
                m_OnDragLeaveDelegate();
            }
        }
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public int OnDrop(int dwKeyState, int ptAtX, int ptAtY) {
            if ((m_OnDropDelegate != null)) {
                return m_OnDropDelegate(dwKeyState, ptAtX, ptAtY);
            }
            return 0;
        }
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void OnDropFileBegin(int cbTotalSize) {
            // The size argument is passed to the handler unchanged; no check or conversion happens
            // in the helper.
            if ((m_OnDropFileBeginDelegate != null)) {
                m_OnDropFileBeginDelegate(cbTotalSize);
            }
        }
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void OnDropFile(string bstrName, GrooveMiscServices.IGrooveEventResult eventResult) {
            // The event result object goes straight to the handler. The helper never uses it, so
            // any answer the source expects through it depends entirely on the handler.
            if ((m_OnDropFileDelegate != null)) {
                m_OnDropFileDelegate(bstrName, eventResult);
            }
        }
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void OnDropFileContents(string bstrName, GrooveMiscServices.IGrooveByteInputStream aInStream, int byteIndexInStream, int fileOffset, int dwIndex, int dwCount, int cbFileLength, int cbFileReadOffset, int cbFileBytesToRead, int cbTotalTransferred, int cbTotalSize, int cbTotalToTransfer, GrooveMiscServices.IGrooveEventResult eventResult) {
            // All thirteen arguments are passed to the delegate in the same order. Nothing is read
            // from the stream here, so consuming it is left to the handler.
            if ((m_OnDropFileContentsDelegate != null)) {
                m_OnDropFileContentsDelegate(bstrName, aInStream, byteIndexInStream, fileOffset, dwIndex, dwCount, cbFileLength, cbFileReadOffset, cbFileBytesToRead, cbTotalTransferred, cbTotalSize, cbTotalToTransfer, eventResult);
            }
        }
        
        ///<summary>
        ///Handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void OnDropFileEnd() {
            if ((m_OnDropFileEndDelegate != null)) {
                m_OnDropFileEndDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so helpers can only be constructed inside this assembly. Every delegate starts
        /// null and the cookie starts at 0; the provider fills in the cookie and one delegate after
        /// Advise.
        /// </summary>
        internal DGrooveDropTargetEvents_SinkHelper() {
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
    
    ///<summary>
    ///Declaration of Groove's DGrooveDropTargetEvents event provider class.
    ///</summary>
    internal sealed partial class DGrooveDropTargetEvents_EventProvider : DGrooveDropTargetEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The source object cast to its connection-point container interface. It is set once in
        /// the constructor, and Init is the only method that uses it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the sink helpers currently advised, in the order they were added, for all eight
        /// events together. It is null before the first add and becomes null again after the last
        /// handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for this event interface. A null value also serves as the "not
        /// initialised" flag that makes each add method call Init first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and starts a new, empty helper list. It runs on the first
        /// add, and again on any add that follows the removal of the last handler.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This interface ID selects which connection point FindConnectionPoint returns. The
            // helpers later passed to Advise are DGrooveDropTargetEvents implementations.
            System.Guid IID_DGrooveDropTargetEvents = new System.Guid("c3a7fc2b-fa8b-11d3-94eb-0050dad881e4");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_DGrooveDropTargetEvents, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDragEnter(DGrooveDropTargetEvents_OnDragEnterEventHandler handler) {
            // Locking on the provider serialises every add and remove call. This keeps the lazy
            // Init, the Advise and the list update from interleaving with another thread's add or
            // remove.
            lock (this) {
                // Null here means either that nothing was ever added or that the last handler was
                // removed and the connection point was released.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own helper, even when the same handler is added twice. Two
                // adds mean two advised sinks, two invocations per event and two removes to detach
                // both.
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the source and returns its cookie. If Advise
                // throws, the helper is never given the handler or stored in the list, so the list
                // only holds helpers that were advised.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDragEnterDelegate = handler;
                // Keeping the helper in the list holds a reference to it and lets the remove
                // methods find it again by delegate and cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDragEnter(DGrooveDropTargetEvents_OnDragEnterEventHandler handler) {
            // Takes the same lock as the add methods, so neither the list nor the connection point
            // changes while this loop walks it.
            lock (this) {
                // A null list means no handler of any event is attached, and the call does
                // nothing. The call also does nothing if the loop finds no helper with an equal
                // delegate.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before anything is removed. It is the loop bound, and the
                    // check below also uses it to tell whether the removed helper was the only
                    // one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method, so a separately
                            // created delegate for the same method and object still matches. Only
                            // helpers with an OnDragEnter delegate can match, and the loop stops
                            // at the first one it finds.
                            if (((eventSinkHelper.m_OnDragEnterDelegate != null) 
                                        && ((eventSinkHelper.m_OnDragEnterDelegate == handler) == true))) {
                                // Each branch breaks right after RemoveAt, so the count read
                                // before removal is never used to index the shortened list.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise with the stored cookie stops the source from calling
                                // this helper.
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // A count above 1 means other helpers remain, so the connection
                                // point is kept. Example: with helpers [A, B], removing A leaves
                                // [B] and keeps the connection point; removing B then sees a count
                                // of 1 and falls through to the release.
                                if ((1 < count)) {
                                    break;
                                }
                                // With the last helper gone, the connection point reference is
                                // released and both fields are cleared. The next add then runs
                                // Init again and gets a new connection point and list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDragOver(DGrooveDropTargetEvents_OnDragOverEventHandler handler) {
            // Same sequence as add_OnDragEnter, except that the new helper carries only an
            // OnDragOver delegate, whose return value reaches the source.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDragOverDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDragOver(DGrooveDropTargetEvents_OnDragOverEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers created for other events have a null OnDragOver field and
                            // are skipped, so only helpers added through add_OnDragOver can match.
                            if (((eventSinkHelper.m_OnDragOverDelegate != null) 
                                        && ((eventSinkHelper.m_OnDragOverDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Helpers of every event count toward count, so the connection
                                // point stays open while any handler of any event is still
                                // attached.
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDragLeave(DGrooveDropTargetEvents_OnDragLeaveEventHandler handler) {
            // A helper advised for the void OnDragLeave event still receives the value-returning
            // callbacks, and it answers those with 0 because their fields are null.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDragLeaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDragLeave(DGrooveDropTargetEvents_OnDragLeaveEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Matches only helpers that hold an OnDragLeave delegate equal to the
                            // handler; the first match is the only helper removed.
                            if (((eventSinkHelper.m_OnDragLeaveDelegate != null) 
                                        && ((eventSinkHelper.m_OnDragLeaveDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // If other helpers of any event remain, only this helper's advise
                                // is undone.
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDrop(DGrooveDropTargetEvents_OnDropEventHandler handler) {
            // Same sequence as the other add methods. The handler's return value from OnDrop is
            // what the source receives from this helper.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDropDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDrop(DGrooveDropTargetEvents_OnDropEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((eventSinkHelper.m_OnDropDelegate != null) 
                                        && ((eventSinkHelper.m_OnDropDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: one OnDrop handler and one OnDragOver handler give a
                                // count of 2, so removing the OnDrop handler keeps the connection
                                // point for the other handler.
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDropFileBegin(DGrooveDropTargetEvents_OnDropFileBeginEventHandler handler) {
            // Registers a helper whose only delegate receives the total size passed to
            // OnDropFileBegin.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDropFileBeginDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDropFileBegin(DGrooveDropTargetEvents_OnDropFileBeginEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only helpers created by add_OnDropFileBegin have this field set, so
                            // handlers of other events are left untouched.
                            if (((eventSinkHelper.m_OnDropFileBeginDelegate != null) 
                                        && ((eventSinkHelper.m_OnDropFileBeginDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDropFile(DGrooveDropTargetEvents_OnDropFileEventHandler handler) {
            // Registers a helper whose handler gets the file name and the event result object for
            // each OnDropFile call.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDropFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDropFile(DGrooveDropTargetEvents_OnDropFileEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A handler that was added twice is removed one helper at a time: each
                            // call unadvises only the first matching helper in list order.
                            if (((eventSinkHelper.m_OnDropFileDelegate != null) 
                                        && ((eventSinkHelper.m_OnDropFileDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDropFileContents(DGrooveDropTargetEvents_OnDropFileContentsEventHandler handler) {
            // Registers a helper whose handler receives every OnDropFileContents call with all of
            // its arguments.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDropFileContentsDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDropFileContents(DGrooveDropTargetEvents_OnDropFileContentsEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only helpers holding an OnDropFileContents delegate are examined for
                            // a match.
                            if (((eventSinkHelper.m_OnDropFileContentsDelegate != null) 
                                        && ((eventSinkHelper.m_OnDropFileContentsDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        ///<summary>
        ///Registers an event handler for Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void add_OnDropFileEnd(DGrooveDropTargetEvents_OnDropFileEndEventHandler handler) {
            // Registers a helper for OnDropFileEnd. Like the other add methods, it first runs Init
            // if no connection point is held.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DGrooveDropTargetEvents_SinkHelper sinkHelper = new DGrooveDropTargetEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDropFileEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from Groove's DGrooveDropTargetEvents event.
        ///</summary>
        public void remove_OnDropFileEnd(DGrooveDropTargetEvents_OnDropFileEndEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            DGrooveDropTargetEvents_SinkHelper eventSinkHelper = ((DGrooveDropTargetEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Matching uses the same rules as the other remove methods: a non-null
                            // field of this event, delegate equality, and the first match only.
                            if (((eventSinkHelper.m_OnDropFileEndDelegate != null) 
                                        && ((eventSinkHelper.m_OnDropFileEndDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                // Reached only when this helper was the sole entry in the list.
                                // After the release, m_ConnectionPoint is null and the next add
                                // will call Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException here if the source does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public DGrooveDropTargetEvents_EventProvider(object objSource) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objSource));
        }
        
        ///<summary>
        ///Implementation of Dispose function for IDisposable.
        ///</summary>
        public void Dispose() {
            this.Finalize();
            // Suppressing finalization after the explicit Finalize call keeps the runtime from
            // running this object's finalizer a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
