/*
 * Connects COM connection-point events to .NET delegates. An event provider wraps an
 * IConnectionPointContainer. Its first add_ call finds the connection point. Each add_ call then
 * creates a fresh sink helper, advises it, and keeps it in a list together with its cookie. Each
 * remove_ call unadvises the first helper whose delegate equals the given one. The sink helpers
 * are the objects the source calls back, and each forwards a callback only to the one delegate
 * field the provider filled in. When the last helper leaves a provider's list, the connection
 * point is released and the provider goes back to its unstarted state.
 */
namespace GrooveCommonComponents {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class IGrooveImageDropFileSink_EventProvider : IGrooveImageDropFileSink_Event, IDisposable {
        /// <summary>
        /// Set by the constructor. Init queries it again every time the provider goes from having
        /// no helpers to having its first one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list shared by every event kind of this provider, holding each advised sink helper.
        /// It is null before the first add and after the last removal, and its count decides when
        /// the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last helper is removed. The add_ methods
        /// test it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the sink interface identified by the byte
        /// array, and starts an empty helper list. Callers hold the lock and call it only when
        /// m_ConnectionPoint is null, so a list that still holds helpers is never replaced.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            Guid g;
            g = new Guid(new byte[] { 0x11, 0x81, 0xe4, 0x3d, 0x01, 0xfa, 0xd3, 0x11, 0xbd, 0xe3, 0x00, 0x50, 0xda, 0xcd, 0x20, 0x17 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            // Stored without a null check; the add_ method that called Init advises through it
            // right away.
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes h to the drop-begin callback. Each call advises a separate helper under its
        /// own cookie. Adding the same handler twice therefore makes two subscriptions, and the
        /// handler runs twice per event until both are removed.
        /// </summary>
        public void add_OnImageDropFileBegin(IGrooveImageDropFileSink_OnImageDropFileBeginEventHandler h) {
            // The lock spans the Init check, the Advise and the list update. Concurrent adds
            // cannot both run Init, and none can interleave with the teardown in a remove_ method.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveImageDropFileSink_SinkHelper sinkHelper = new IGrooveImageDropFileSink_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the exception leaves the
                // method, nothing is added to the list, and the connection point stays set up.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Unadvise in the remove_ methods needs this cookie to detach exactly this helper
                // and no other.
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is filled, so the helper serves just this event
                // kind.
                sinkHelper.m_OnImageDropFileBeginDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose begin delegate equals h. Delegate equality compares
        /// target and method, so a new delegate over the same method on the same object still
        /// matches. A handler that was never added, or a call after full teardown, changes nothing.
        /// </summary>
        public void remove_OnImageDropFileBegin(IGrooveImageDropFileSink_OnImageDropFileBeginEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    // limit is the count before removal and includes helpers of all three event
                    // kinds, not only this one.
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveImageDropFileSink_SinkHelper sinkHelper = ((IGrooveImageDropFileSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers added for the other two events have null here and are skipped
                        // before Equals runs.
                        if ((((sinkHelper.m_OnImageDropFileBeginDelegate != null) 
                                    && sinkHelper.m_OnImageDropFileBeginDelegate.Equals(h)) 
                                    == true)) {
                            // The loop breaks right after RemoveAt, so the indices that shift are
                            // never read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // If Unadvise throws, the helper is already out of the list and can no
                            // longer be found by a later remove_ call.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With three helpers, limit is 3: one is removed, two remain, and the
                            // connection point stays advised for them. Only when limit is 1 does
                            // the list become empty and fall through to the teardown.
                            if ((limit > 1)) {
                                break;
                            }
                            // Drops the wrapper's reference to the connection point. Nulling both
                            // fields makes the next add_ call run Init and look it up again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription path as the begin event, but the new helper's per-file delegate field
        /// is the one filled in.
        /// </summary>
        public void add_OnImageDropFile(IGrooveImageDropFileSink_OnImageDropFileEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveImageDropFileSink_SinkHelper sinkHelper = new IGrooveImageDropFileSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnImageDropFileDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the per-file delegate field. The shared connection point is torn down only if
        /// this helper was the provider's last of any kind.
        /// </summary>
        public void remove_OnImageDropFile(IGrooveImageDropFileSink_OnImageDropFileEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveImageDropFileSink_SinkHelper sinkHelper = ((IGrooveImageDropFileSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnImageDropFileDelegate != null) 
                                    && sinkHelper.m_OnImageDropFileDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same path for the end event. The three image-drop events share one list and one
        /// connection point, so subscribing to all three advises three helpers on it.
        /// </summary>
        public void add_OnImageDropFileEnd(IGrooveImageDropFileSink_OnImageDropFileEndEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveImageDropFileSink_SinkHelper sinkHelper = new IGrooveImageDropFileSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnImageDropFileEndDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the end delegate field. The release below happens only when no helper of any
        /// of the three kinds is left.
        /// </summary>
        public void remove_OnImageDropFileEnd(IGrooveImageDropFileSink_OnImageDropFileEndEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveImageDropFileSink_SinkHelper sinkHelper = ((IGrooveImageDropFileSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnImageDropFileEndDelegate != null) 
                                    && sinkHelper.m_OnImageDropFileEndDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only casts and stores the container. On a COM object the cast performs a QueryInterface
        /// and throws InvalidCastException if the interface is absent. No connection point is
        /// looked up until the first add.
        /// </summary>
        public IGrooveImageDropFileSink_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }

        /// <summary>
        /// Runs the class's Finalize method directly, then SuppressFinalize, so the garbage
        /// collector does not finalize this instance again.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The object the header event source calls back through the connection point. FHidden hides
    /// the class from type-library browsers. ClassInterfaceType.None exposes only the implemented
    /// sink interface to COM clients, with no class interface of its own.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IGrooveHeaderSink_SinkHelper : IGrooveHeaderSink {
        /// <summary>
        /// One field per callback of the sink interface. A provider fills exactly one of them per
        /// helper and leaves the rest null.
        /// </summary>
        public IGrooveHeaderSink_OnHeaderBeginDragEventHandler m_OnHeaderBeginDragDelegate;
        public IGrooveHeaderSink_OnHeaderBeginTrackEventHandler m_OnHeaderBeginTrackDelegate;
        public IGrooveHeaderSink_OnHeaderDividerDblClickEventHandler m_OnHeaderDividerDblClickDelegate;
        public IGrooveHeaderSink_OnHeaderEndDragEventHandler m_OnHeaderEndDragDelegate;
        public IGrooveHeaderSink_OnHeaderEndTrackEventHandler m_OnHeaderEndTrackDelegate;
        public IGrooveHeaderSink_OnHeaderItemChangedEventHandler m_OnHeaderItemChangedDelegate;
        public IGrooveHeaderSink_OnHeaderItemClickEventHandler m_OnHeaderItemClickDelegate;
        public IGrooveHeaderSink_OnHeaderItemDblClickEventHandler m_OnHeaderItemDblClickDelegate;
        /// <summary>
        /// Cookie returned by Advise when this helper was attached. It is zero until then, and the
        /// provider hands it back to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Calls the delegate if one is set; otherwise it returns with no effect. This is how
        /// helpers created for other header events ignore this callback.
        /// </summary>
        public void OnHeaderBeginDrag(string eventSource, short index) {
            if ((this.m_OnHeaderBeginDragDelegate != null)) {
                this.m_OnHeaderBeginDragDelegate(eventSource, index);
                return;
            }
        }

        /// <summary>
        /// Calls the begin-track delegate on the calling thread with the source's arguments
        /// unchanged. An exception thrown by the handler propagates out to the caller of this
        /// method.
        /// </summary>
        public void OnHeaderBeginTrack(string eventSource, short index) {
            if ((this.m_OnHeaderBeginTrackDelegate != null)) {
                this.m_OnHeaderBeginTrackDelegate(eventSource, index);
                return;
            }
        }

        public void OnHeaderDividerDblClick(string eventSource, short index) {
            if ((this.m_OnHeaderDividerDblClickDelegate != null)) {
                this.m_OnHeaderDividerDblClickDelegate(eventSource, index);
                return;
            }
        }

        public void OnHeaderEndDrag(string eventSource, short index) {
            if ((this.m_OnHeaderEndDragDelegate != null)) {
                this.m_OnHeaderEndDragDelegate(eventSource, index);
                return;
            }
        }

        /// <summary>
        /// The only header callback with a third argument; expectedWidth is passed to the delegate
        /// as received.
        /// </summary>
        public void OnHeaderEndTrack(string eventSource, short index, int expectedWidth) {
            if ((this.m_OnHeaderEndTrackDelegate != null)) {
                this.m_OnHeaderEndTrackDelegate(eventSource, index, expectedWidth);
                return;
            }
        }

        public void OnHeaderItemChanged(string eventSource, short index) {
            if ((this.m_OnHeaderItemChangedDelegate != null)) {
                this.m_OnHeaderItemChangedDelegate(eventSource, index);
                return;
            }
        }

        public void OnHeaderItemClick(string eventSource, short index) {
            if ((this.m_OnHeaderItemClickDelegate != null)) {
                this.m_OnHeaderItemClickDelegate(eventSource, index);
                return;
            }
        }

        public void OnHeaderItemDblClick(string eventSource, short index) {
            if ((this.m_OnHeaderItemDblClickDelegate != null)) {
                this.m_OnHeaderItemDblClickDelegate(eventSource, index);
                return;
            }
        }

        /// <summary>
        /// Every delegate starts null and the cookie at zero, so a new helper forwards nothing
        /// until the provider fills one field after Advise. Because the constructor is internal,
        /// helpers are created only inside this assembly.
        /// </summary>
        internal IGrooveHeaderSink_SinkHelper() {
            m_dwCookie = 0;
            this.m_OnHeaderBeginDragDelegate = null;
            this.m_OnHeaderBeginTrackDelegate = null;
            this.m_OnHeaderDividerDblClickDelegate = null;
            this.m_OnHeaderEndDragDelegate = null;
            this.m_OnHeaderEndTrackDelegate = null;
            this.m_OnHeaderItemChangedDelegate = null;
            this.m_OnHeaderItemClickDelegate = null;
            this.m_OnHeaderItemDblClickDelegate = null;
        }
    }

    internal sealed partial class IGrooveHeaderSink_EventProvider : IGrooveHeaderSink_Event, IDisposable {
        /// <summary>
        /// Same roles as in the image-drop provider: the container from the constructor, one helper
        /// list shared by all eight header events, and a connection point that is null whenever
        /// that list is.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the header sink's connection point by its own interface ID and starts an empty
        /// list. It is called only under the lock, when no connection point is held.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            Guid g;
            g = new Guid(new byte[] { 0x72, 0x25, 0x44, 0x14, 0x92, 0x22, 0xd4, 0x11, 0x81, 0x8d, 0x00, 0x50, 0xda, 0x5f, 0x08, 0x29 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes h to begin-drag. The delegate is set after Advise, so a callback that arrives
        /// in between reaches the helper with a null field and is dropped by its null check.
        /// </summary>
        public void add_OnHeaderBeginDrag(IGrooveHeaderSink_OnHeaderBeginDragEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderBeginDragDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose begin-drag delegate equals h and unadvises it with its
        /// stored cookie. If it was the provider's only helper, the connection point is released
        /// and both fields are nulled.
        /// </summary>
        public void remove_OnHeaderBeginDrag(IGrooveHeaderSink_OnHeaderBeginDragEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderBeginDragDelegate != null) 
                                    && sinkHelper.m_OnHeaderBeginDragDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: begin-drag and item-click subscribed once each give limit
                            // 2. Removing begin-drag breaks here, and the item-click helper stays
                            // advised on the same connection point.
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Begin-track subscription. The eight add_ methods differ only in which delegate field of
        /// the new helper they fill.
        /// </summary>
        public void add_OnHeaderBeginTrack(IGrooveHeaderSink_OnHeaderBeginTrackEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderBeginTrackDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the begin-track field. A null h matches nothing, because Equals with a null
        /// argument returns false.
        /// </summary>
        public void remove_OnHeaderBeginTrack(IGrooveHeaderSink_OnHeaderBeginTrackEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderBeginTrackDelegate != null) 
                                    && sinkHelper.m_OnHeaderBeginTrackDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Divider double-click subscription; it runs Init only if every earlier helper has already
        /// been removed.
        /// </summary>
        public void add_OnHeaderDividerDblClick(IGrooveHeaderSink_OnHeaderDividerDblClickEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderDividerDblClickDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes one matching divider double-click helper per call. Repeat the call for each time
        /// the handler was added.
        /// </summary>
        public void remove_OnHeaderDividerDblClick(IGrooveHeaderSink_OnHeaderDividerDblClickEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderDividerDblClickDelegate != null) 
                                    && sinkHelper.m_OnHeaderDividerDblClickDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// End-drag subscription. A failure in Advise leaves the list unchanged, as in the other
        /// add_ methods.
        /// </summary>
        public void add_OnHeaderEndDrag(IGrooveHeaderSink_OnHeaderEndDragEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderEndDragDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the end-drag field. Helpers for the other seven header events count towards
        /// limit but are never removed here.
        /// </summary>
        public void remove_OnHeaderEndDrag(IGrooveHeaderSink_OnHeaderEndDragEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderEndDragDelegate != null) 
                                    && sinkHelper.m_OnHeaderEndDragDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// End-track subscription; the new helper forwards the three-argument callback, including
        /// expectedWidth.
        /// </summary>
        public void add_OnHeaderEndTrack(IGrooveHeaderSink_OnHeaderEndTrackEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderEndTrackDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first end-track helper equal to h. The connection point is released only if
        /// the list then holds nothing.
        /// </summary>
        public void remove_OnHeaderEndTrack(IGrooveHeaderSink_OnHeaderEndTrackEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderEndTrackDelegate != null) 
                                    && sinkHelper.m_OnHeaderEndTrackDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Item-changed subscription, following the same lock, Init, Advise and store order.
        /// </summary>
        public void add_OnHeaderItemChanged(IGrooveHeaderSink_OnHeaderItemChangedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderItemChangedDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the item-changed field. When no helper matches, the loop runs to limit and
        /// leaves everything as it was.
        /// </summary>
        public void remove_OnHeaderItemChanged(IGrooveHeaderSink_OnHeaderItemChangedEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderItemChangedDelegate != null) 
                                    && sinkHelper.m_OnHeaderItemChangedDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Item-click subscription; each call adds one more entry and cookie to the shared list.
        /// </summary>
        public void add_OnHeaderItemClick(IGrooveHeaderSink_OnHeaderItemClickEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderItemClickDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the item-click field and removes at most one helper per call.
        /// </summary>
        public void remove_OnHeaderItemClick(IGrooveHeaderSink_OnHeaderItemClickEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderItemClickDelegate != null) 
                                    && sinkHelper.m_OnHeaderItemClickDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Item double-click subscription, the last of the eight header events.
        /// </summary>
        public void add_OnHeaderItemDblClick(IGrooveHeaderSink_OnHeaderItemDblClickEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveHeaderSink_SinkHelper sinkHelper = new IGrooveHeaderSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnHeaderItemDblClickDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches on the item double-click field. If this empties the list, later add_ calls
        /// re-run Init and create a new list.
        /// </summary>
        public void remove_OnHeaderItemDblClick(IGrooveHeaderSink_OnHeaderItemDblClickEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < limit); 
                        i = (i + 1)) {
                        IGrooveHeaderSink_SinkHelper sinkHelper = ((IGrooveHeaderSink_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((sinkHelper.m_OnHeaderItemDblClickDelegate != null) 
                                    && sinkHelper.m_OnHeaderItemDblClickDelegate.Equals(h)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((limit > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container only. The cast fails for an object without
        /// IConnectionPointContainer, and no lookup happens until an add_ call.
        /// </summary>
        public IGrooveHeaderSink_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(connectionPointContainer));
        }

        /// <summary>
        /// Same disposal order as the image-drop provider: the direct Finalize call first, then
        /// SuppressFinalize.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Tree-view counterpart of the header sink helper, with the same attributes, null-checked
    /// forwarding and single-delegate use.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IGrooveTreeViewListener_SinkHelper : IGrooveTreeViewListener {
        /// <summary>
        /// Eight delegate fields, one per tree-view callback; a helper has at most the one filled
        /// in by whoever advised it.
        /// </summary>
        public IGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler m_OnTreeViewItemExpansionBeginDelegate;
        public IGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler m_OnTreeViewItemExpansionEndDelegate;
        public IGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler m_OnTreeViewLabelEditBeginDelegate;
        public IGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler m_OnTreeViewLabelEditEndDelegate;
        public IGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler m_OnTreeViewSelectionChangeBeginDelegate;
        public IGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler m_OnTreeViewSelectionChangeEndDelegate;
        public IGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler m_OnTreeViewDeleteItemDelegate;
        public IGrooveTreeViewListener_OnTreeViewContextMenuEventHandler m_OnTreeViewContextMenuDelegate;
        /// <summary>
        /// Holds the Advise cookie for this helper; it stays zero until one is assigned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the source component, the jid string and the expand order unchanged, or does
        /// nothing if the delegate is null.
        /// </summary>
        public void OnTreeViewItemExpansionBegin(GrooveComponents.IGrooveComponent eventSource, string jid, GrooveTreeViewExpandOrder order) {
            if ((this.m_OnTreeViewItemExpansionBeginDelegate != null)) {
                this.m_OnTreeViewItemExpansionBeginDelegate(eventSource, jid, order);
                return;
            }
        }

        public void OnTreeViewItemExpansionEnd(GrooveComponents.IGrooveComponent eventSource, string jid, GrooveTreeViewExpandOrder order) {
            if ((this.m_OnTreeViewItemExpansionEndDelegate != null)) {
                this.m_OnTreeViewItemExpansionEndDelegate(eventSource, jid, order);
                return;
            }
        }

        /// <summary>
        /// The event-result object is passed to the delegate as the same reference; the helper
        /// itself never reads it.
        /// </summary>
        public void OnTreeViewLabelEditBegin(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveMiscServices.IGrooveEventResult eventStatus) {
            if ((this.m_OnTreeViewLabelEditBeginDelegate != null)) {
                this.m_OnTreeViewLabelEditBeginDelegate(eventSource, jid, displayIndentityId, eventStatus);
                return;
            }
        }

        public void OnTreeViewLabelEditEnd(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveMiscServices.IGrooveEventResult eventStatus) {
            if ((this.m_OnTreeViewLabelEditEndDelegate != null)) {
                this.m_OnTreeViewLabelEditEndDelegate(eventSource, jid, displayIndentityId, eventStatus);
                return;
            }
        }

        /// <summary>
        /// Forwards all five arguments in order, including the trigger and the event-result object,
        /// without inspecting any of them.
        /// </summary>
        public void OnTreeViewSelectionChangeBegin(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveSelectionChangeActionTrigger trigger, GrooveMiscServices.IGrooveEventResult eventStatus) {
            if ((this.m_OnTreeViewSelectionChangeBeginDelegate != null)) {
                this.m_OnTreeViewSelectionChangeBeginDelegate(eventSource, jid, displayIndentityId, trigger, eventStatus);
                return;
            }
        }

        /// <summary>
        /// Unlike the begin variant, this callback carries no event-result object, only the
        /// trigger.
        /// </summary>
        public void OnTreeViewSelectionChangeEnd(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveSelectionChangeActionTrigger trigger) {
            if ((this.m_OnTreeViewSelectionChangeEndDelegate != null)) {
                this.m_OnTreeViewSelectionChangeEndDelegate(eventSource, jid, displayIndentityId, trigger);
                return;
            }
        }

        public void OnTreeViewDeleteItem(GrooveComponents.IGrooveComponent eventSource, string jid) {
            if ((this.m_OnTreeViewDeleteItemDelegate != null)) {
                this.m_OnTreeViewDeleteItemDelegate(eventSource, jid);
                return;
            }
        }

        /// <summary>
        /// x and y are forwarded as the 16-bit values received from the source.
        /// </summary>
        public void OnTreeViewContextMenu(GrooveComponents.IGrooveComponent eventSource, string jid, short x, short y) {
            if ((this.m_OnTreeViewContextMenuDelegate != null)) {
                this.m_OnTreeViewContextMenuDelegate(eventSource, jid, x, y);
                return;
            }
        }

        /// <summary>
        /// Starts with every delegate null and the cookie at zero, so the helper ignores all
        /// callbacks until one field is filled.
        /// </summary>
        internal IGrooveTreeViewListener_SinkHelper() {
            m_dwCookie = 0;
            this.m_OnTreeViewItemExpansionBeginDelegate = null;
            this.m_OnTreeViewItemExpansionEndDelegate = null;
            this.m_OnTreeViewLabelEditBeginDelegate = null;
            this.m_OnTreeViewLabelEditEndDelegate = null;
            this.m_OnTreeViewSelectionChangeBeginDelegate = null;
            this.m_OnTreeViewSelectionChangeEndDelegate = null;
            this.m_OnTreeViewDeleteItemDelegate = null;
            this.m_OnTreeViewContextMenuDelegate = null;
        }
    }
}
