/*
 * Connects COM connection-point events to .NET delegates for header events and static-control
 * click events, and also provides a sink helper for tree-view listener callbacks. Each event
 * provider holds a COM connection point container. On the first handler added, it looks up one
 * connection point by a fixed interface ID and starts a list of sink helpers. Every add creates a
 * new sink helper, advises it on the connection point, and stores the returned cookie and the
 * handler in it. Every remove finds the first helper holding an equal handler, unadvises its
 * cookie and drops it; when the last helper goes, the connection point is released and the
 * provider starts over on the next add.
 */
namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink object handed to the connection point for header events. ClassInterfaceType.None makes
    /// COM reach it only through the interfaces it implements, and FHidden marks it hidden in a
    /// type library. The providers here set one delegate field per instance, so each helper
    /// forwards one kind of header event and silently ignores the rest.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveHeaderSink_SinkHelper : DGrooveHeaderSink
    {
        /// <summary>
        /// Target for begin-drag calls. It is null until an add method of the provider assigns it,
        /// and while it is null the matching sink method does nothing.
        /// </summary>
        public DGrooveHeaderSink_OnHeaderBeginDragEventHandler  m_OnHeaderBeginDragDelegate = null;
        public DGrooveHeaderSink_OnHeaderBeginTrackEventHandler  m_OnHeaderBeginTrackDelegate = null;
        public DGrooveHeaderSink_OnHeaderDividerDblClickEventHandler  m_OnHeaderDividerDblClickDelegate = null;
        public DGrooveHeaderSink_OnHeaderEndDragEventHandler  m_OnHeaderEndDragDelegate = null;
        public DGrooveHeaderSink_OnHeaderEndTrackEventHandler  m_OnHeaderEndTrackDelegate = null;
        public DGrooveHeaderSink_OnHeaderItemChangedEventHandler  m_OnHeaderItemChangedDelegate = null;
        public DGrooveHeaderSink_OnHeaderItemClickEventHandler  m_OnHeaderItemClickDelegate = null;
        public DGrooveHeaderSink_OnHeaderItemDblClickEventHandler  m_OnHeaderItemDblClickDelegate = null;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. Remove methods pass it to
        /// Unadvise to end exactly this subscription. It holds zero until the provider stores the
        /// real value right after Advise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source when a header drag begins; the header ID and column go to the
        /// delegate unchanged. With no delegate set, the call returns quietly, which is the usual
        /// case for helpers created for other header events.
        /// </summary>
        public void OnHeaderBeginDrag(string bstrHeaderID, short lColumn)
        {
            if (m_OnHeaderBeginDragDelegate != null)
            {
                m_OnHeaderBeginDragDelegate(bstrHeaderID, lColumn);
                return;
            }
        }

        /// <summary>
        /// Forwards the start of a tracking action to this helper's begin-track delegate, if one
        /// was assigned.
        /// </summary>
        public void OnHeaderBeginTrack(string bstrHeaderID, short lColumn)
        {
            if (m_OnHeaderBeginTrackDelegate != null)
            {
                m_OnHeaderBeginTrackDelegate(bstrHeaderID, lColumn);
                return;
            }
        }

        /// <summary>
        /// Forwards a double click on a column divider, with the same header ID and column
        /// arguments, only when a delegate is set.
        /// </summary>
        public void OnHeaderDividerDblClick(string bstrHeaderID, short lColumn)
        {
            if (m_OnHeaderDividerDblClickDelegate != null)
            {
                m_OnHeaderDividerDblClickDelegate(bstrHeaderID, lColumn);
                return;
            }
        }

        /// <summary>
        /// Forwards the end of a header drag; a helper made for any other event ignores it.
        /// </summary>
        public void OnHeaderEndDrag(string bstrHeaderID, short lColumn)
        {
            if (m_OnHeaderEndDragDelegate != null)
            {
                m_OnHeaderEndDragDelegate(bstrHeaderID, lColumn);
                return;
            }
        }

        /// <summary>
        /// Unlike the other header callbacks, end-track also carries dwWidth, which is passed on
        /// unchanged alongside the header ID and column.
        /// </summary>
        public void OnHeaderEndTrack(string bstrHeaderID, short lColumn, int dwWidth)
        {
            if (m_OnHeaderEndTrackDelegate != null)
            {
                m_OnHeaderEndTrackDelegate(bstrHeaderID, lColumn, dwWidth);
                return;
            }
        }

        /// <summary>
        /// Forwards a header item change notification to its delegate when one is set.
        /// </summary>
        public void OnHeaderItemChanged(string bstrHeaderID, short lColumn)
        {
            if (m_OnHeaderItemChangedDelegate != null)
            {
                m_OnHeaderItemChangedDelegate(bstrHeaderID, lColumn);
                return;
            }
        }

        /// <summary>
        /// Forwards a single click on a header item; no return value or result object is involved.
        /// </summary>
        public void OnHeaderItemClick(string bstrHeaderID, short lColumn)
        {
            if (m_OnHeaderItemClickDelegate != null)
            {
                m_OnHeaderItemClickDelegate(bstrHeaderID, lColumn);
                return;
            }
        }

        /// <summary>
        /// Forwards a double click on a header item; a null delegate makes this a no-op.
        /// </summary>
        public void OnHeaderItemDblClick(string bstrHeaderID, short lColumn)
        {
            if (m_OnHeaderItemDblClickDelegate != null)
            {
                m_OnHeaderItemDblClickDelegate(bstrHeaderID, lColumn);
                return;
            }
        }

        /// <summary>
        /// This constructor is internal, so the provider's add methods create helpers inside this
        /// assembly. It resets the cookie and every delegate to their defaults, so a new helper
        /// forwards nothing until the provider assigns a handler.
        /// </summary>
        internal DGrooveHeaderSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnHeaderBeginDragDelegate = null;
            m_OnHeaderBeginTrackDelegate = null;
            m_OnHeaderDividerDblClickDelegate = null;
            m_OnHeaderEndDragDelegate = null;
            m_OnHeaderEndTrackDelegate = null;
            m_OnHeaderItemChangedDelegate = null;
            m_OnHeaderItemClickDelegate = null;
            m_OnHeaderItemDblClickDelegate = null;
        }
    };

    internal sealed partial class DGrooveHeaderSink_EventProvider : DGrooveHeaderSink_Event, IDisposable
    {
        /// <summary>
        /// Container cast in the constructor. Only Init uses it, and it is kept so the connection
        /// point can be found again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer  m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler across all eight header events. It is null
        /// before the first add and again after the last remove, and remove methods return early
        /// while it is null.
        /// </summary>
        private System.Collections.ArrayList  m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the header event interface. Null means not connected, which the add
        /// methods treat as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint  m_ConnectionPoint;
        /// <summary>
        /// Looks up the header event connection point by the fixed interface ID built from the byte
        /// array, then starts an empty helper list. Only add methods call it, under the lock and
        /// only while m_ConnectionPoint is null. It therefore runs on the first add and again on
        /// the first add after the connection was released.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid tmp0 = new System.Guid(new byte[]
                {
                    0x73, 0x25, 0x44, 0x14, 0x92, 0x22, 0xD4, 0x11, 0x81, 0x8D, 0x00, 0x50, 0xDA, 0x5F, 0x08, 0x29
                });
            // If FindConnectionPoint throws, m_ConnectionPoint stays null and no list is created,
            // so the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp0, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Gives each added handler its own sink helper and its own COM subscription. Adding the
        /// same handler twice therefore makes two subscriptions, and it is called twice per event.
        /// Locking on this object serializes every add and remove of the provider.
        /// </summary>
        public void add_OnHeaderBeginDrag(DGrooveHeaderSink_OnHeaderBeginDragEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                // Advise registers the helper with the COM source and returns the cookie that
                // undoes it. The delegate is assigned only afterwards, so an event delivered
                // before that assignment finds no handler and is dropped.
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderBeginDragDelegate = handler;
                // Keeping the helper in the list holds it reachable and lets the remove methods
                // find it by handler.
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Detaches one registration of handler: the first helper, in add order, whose begin-drag
        /// delegate equals it. Helpers for other events hold null here and are skipped. A handler
        /// that was never added leaves everything unchanged. Delegate equality compares target and
        /// method, so a new delegate for the same method on the same object still matches.
        /// </summary>
        public void remove_OnHeaderBeginDrag(DGrooveHeaderSink_OnHeaderBeginDragEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                // nLen is the count before removal. The loop breaks right after RemoveAt, so the
                // shifted list is never indexed with the stale count.
                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderBeginDragDelegate != null) && (tmp.m_OnHeaderBeginDragDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with this helper's own cookie ends only its subscription; other
                        // helpers on the same point keep receiving calls.
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // nLen <= 1 means the removed helper was the only one left for any header
                        // event. Example: with two handlers added, the count is 2. Removing one
                        // sees nLen 2 and keeps the connection. Removing the other sees nLen 1,
                        // which releases the connection point and nulls both fields, so the next
                        // add calls Init again.
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Same pattern as begin-drag: a new helper with its own cookie carries only the
        /// begin-track handler.
        /// </summary>
        public void add_OnHeaderBeginTrack(DGrooveHeaderSink_OnHeaderBeginTrackEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderBeginTrackDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Removes the first helper whose begin-track delegate equals handler. Because the release
        /// test counts helpers of every header event, the connection survives while any header
        /// handler remains.
        /// </summary>
        public void remove_OnHeaderBeginTrack(DGrooveHeaderSink_OnHeaderBeginTrackEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderBeginTrackDelegate != null) && (tmp.m_OnHeaderBeginTrackDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Subscribes a divider double-click handler through a fresh helper, calling Init first if
        /// no connection point is held.
        /// </summary>
        public void add_OnHeaderDividerDblClick(DGrooveHeaderSink_OnHeaderDividerDblClickEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderDividerDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Finds the first matching divider double-click helper, unadvises it, and releases the
        /// connection point if it was the last helper in the list.
        /// </summary>
        public void remove_OnHeaderDividerDblClick(DGrooveHeaderSink_OnHeaderDividerDblClickEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderDividerDblClickDelegate != null) && (tmp.m_OnHeaderDividerDblClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Registers an end-drag handler; each call adds one more subscription, even for a handler
        /// already present.
        /// </summary>
        public void add_OnHeaderEndDrag(DGrooveHeaderSink_OnHeaderEndDragEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderEndDragDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Only the first equal end-drag handler is removed, so a handler added twice still fires
        /// once after one removal.
        /// </summary>
        public void remove_OnHeaderEndDrag(DGrooveHeaderSink_OnHeaderEndDragEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderEndDragDelegate != null) && (tmp.m_OnHeaderEndDragDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Registers an end-track handler, whose delegate also receives the width value from the
        /// sink.
        /// </summary>
        public void add_OnHeaderEndTrack(DGrooveHeaderSink_OnHeaderEndTrackEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderEndTrackDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Removes one end-track registration. A null handler never matches, because Equals on a
        /// delegate returns false for null.
        /// </summary>
        public void remove_OnHeaderEndTrack(DGrooveHeaderSink_OnHeaderEndTrackEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderEndTrackDelegate != null) && (tmp.m_OnHeaderEndTrackDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Registers an item-changed handler through its own advised helper.
        /// </summary>
        public void add_OnHeaderItemChanged(DGrooveHeaderSink_OnHeaderItemChangedEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderItemChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Removes the first item-changed helper with an equal delegate and unadvises its cookie.
        /// </summary>
        public void remove_OnHeaderItemChanged(DGrooveHeaderSink_OnHeaderItemChangedEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderItemChangedDelegate != null) && (tmp.m_OnHeaderItemChangedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Registers an item-click handler; Init runs only when no connection point is currently
        /// held.
        /// </summary>
        public void add_OnHeaderItemClick(DGrooveHeaderSink_OnHeaderItemClickEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderItemClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Removes one item-click registration; it returns at once when no helpers exist.
        /// </summary>
        public void remove_OnHeaderItemClick(DGrooveHeaderSink_OnHeaderItemClickEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderItemClickDelegate != null) && (tmp.m_OnHeaderItemClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Registers an item double-click handler with a new helper and cookie.
        /// </summary>
        public void add_OnHeaderItemDblClick(DGrooveHeaderSink_OnHeaderItemDblClickEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveHeaderSink_SinkHelper tmp = new DGrooveHeaderSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnHeaderItemDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Removes one item double-click registration, releasing the connection point when none
        /// remain.
        /// </summary>
        public void remove_OnHeaderItemDblClick(DGrooveHeaderSink_OnHeaderItemDblClickEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    DGrooveHeaderSink_SinkHelper tmp = (DGrooveHeaderSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnHeaderItemDblClickDelegate != null) && (tmp.m_OnHeaderItemDblClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Stores the container only; no connection is made until the first add. The cast fails
        /// here if the object is not a connection point container.
        /// </summary>
        public DGrooveHeaderSink_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize directly, then calls SuppressFinalize so the runtime does not run the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    };

    /// <summary>
    /// Sink object for static-control events, built the same way as the header helper. Each
    /// instance forwards a click or a double click for one handler and passes on the control name.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveStaticSink_SinkHelper : IGrooveStaticSink
    {
        /// <summary>
        /// Set by add_OnClick on the provider. A helper created for double clicks leaves this null.
        /// </summary>
        public IGrooveStaticSink_OnClickEventHandler  m_OnClickDelegate = null;
        public IGrooveStaticSink_OnDblClickEventHandler  m_OnDblClickDelegate = null;
        /// <summary>
        /// Cookie from Advise, used by the provider to Unadvise this helper alone.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards a click with the control name when a click delegate is set; otherwise it does
        /// nothing.
        /// </summary>
        public void OnClick(string bstrControlName)
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate(bstrControlName);
                return;
            }
        }

        /// <summary>
        /// Forwards a double click with the control name when a double-click delegate is set.
        /// </summary>
        public void OnDblClick(string bstrControlName)
        {
            if (m_OnDblClickDelegate != null)
            {
                m_OnDblClickDelegate(bstrControlName);
                return;
            }
        }

        /// <summary>
        /// Starts with no delegates and a zero cookie; the provider fills them in after Advise.
        /// </summary>
        internal IGrooveStaticSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnClickDelegate = null;
            m_OnDblClickDelegate = null;
        }
    };

    internal sealed partial class IGrooveStaticSink_EventProvider : IGrooveStaticSink_Event, IDisposable
    {
        /// <summary>
        /// Container cast in the constructor and used only by Init to find the static-control
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer  m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for click and double-click handlers together; it is null until the first add and
        /// again after the last remove.
        /// </summary>
        private System.Collections.ArrayList  m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the static-control interface; null tells the add methods to call
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint  m_ConnectionPoint;
        /// <summary>
        /// Finds the static-control connection point by its fixed interface ID and starts an empty
        /// helper list. Callers invoke it only while no connection point is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid tmp0 = new System.Guid(new byte[]
                {
                    0x11, 0x49, 0xF2, 0x63, 0xD5, 0xF5, 0xD3, 0x11, 0x81, 0x88, 0x00, 0x50, 0xDA, 0x5F, 0x08, 0x29
                });
            // An exception here leaves the provider unconnected, so a later add retries the
            // lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp0, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper holding only this click handler. The lock keeps the list and the
        /// connection point consistent across threads.
        /// </summary>
        public void add_OnClick(IGrooveStaticSink_OnClickEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                IGrooveStaticSink_SinkHelper tmp = new IGrooveStaticSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Removes the first helper whose click delegate equals handler. Helpers for double clicks
        /// are skipped because their click delegate is null.
        /// </summary>
        public void remove_OnClick(IGrooveStaticSink_OnClickEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The count taken before removal serves both the loop bound and the last-helper
                // test below.
                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    IGrooveStaticSink_SinkHelper tmp = (IGrooveStaticSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnClickDelegate != null) && (tmp.m_OnClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        // Reached only when the removed helper was the sole entry, whether click
                        // or double click. The connection point is released and both fields are
                        // nulled so the next add reconnects.
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Advises a new helper holding only this double-click handler, connecting first if needed.
        /// </summary>
        public void add_OnDblClick(IGrooveStaticSink_OnDblClickEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null)
                {
                    Init();
                }

                IGrooveStaticSink_SinkHelper tmp = new IGrooveStaticSink_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_OnDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
                return;
            }
        }

        /// <summary>
        /// Removes one double-click registration. The connection stays while any click or
        /// double-click helper remains.
        /// </summary>
        public void remove_OnDblClick(IGrooveStaticSink_OnDblClickEventHandler handler)
        {
            lock(this)
            {
                if(m_aEventSinkHelpers == null)
                {
                    return;
                }

                int nLen = m_aEventSinkHelpers.Count;
                for(int i = 0; i < nLen; i++)
                {
                    IGrooveStaticSink_SinkHelper tmp = (IGrooveStaticSink_SinkHelper)m_aEventSinkHelpers[i];
                    if((tmp.m_OnDblClickDelegate != null) && (tmp.m_OnDblClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        if(nLen <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
                return;
            }
        }
        /// <summary>
        /// Keeps the container for later connection; nothing is advised until a handler is added.
        /// </summary>
        public IGrooveStaticSink_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls Finalize itself, then tells the garbage collector to skip this object's finalizer.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    };

    /// <summary>
    /// Sink object for tree-view listener callbacks, shaped like the other helpers: one public
    /// delegate per callback plus a cookie field. Each callback forwards its arguments unchanged
    /// only when its own delegate is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveTreeViewListener_SinkHelper : DGrooveTreeViewListener
    {
        public DGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler  m_OnTreeViewItemExpansionBeginDelegate = null;
        public DGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler  m_OnTreeViewItemExpansionEndDelegate = null;
        public DGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler  m_OnTreeViewLabelEditBeginDelegate = null;
        public DGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler  m_OnTreeViewLabelEditEndDelegate = null;
        public DGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler  m_OnTreeViewSelectionChangeBeginDelegate = null;
        public DGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler  m_OnTreeViewSelectionChangeEndDelegate = null;
        public DGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler  m_OnTreeViewDeleteItemDelegate = null;
        public DGrooveTreeViewListener_OnTreeViewContextMenuEventHandler  m_OnTreeViewContextMenuDelegate = null;
        /// <summary>
        /// Holds the Advise cookie for this helper, so one subscription can be ended on its own.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the start of an item expansion with the component, item ID and expand order.
        /// </summary>
        public void OnTreeViewItemExpansionBegin(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID, GrooveTreeViewExpandOrder eExpandOrder)
        {
            if (m_OnTreeViewItemExpansionBeginDelegate != null)
            {
                m_OnTreeViewItemExpansionBeginDelegate(pIGrooveComponent, bstrItemID, eExpandOrder);
                return;
            }
        }

        /// <summary>
        /// Forwards the end of an item expansion with the same three arguments as the begin
        /// callback.
        /// </summary>
        public void OnTreeViewItemExpansionEnd(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID, GrooveTreeViewExpandOrder eExpandOrder)
        {
            if (m_OnTreeViewItemExpansionEndDelegate != null)
            {
                m_OnTreeViewItemExpansionEndDelegate(pIGrooveComponent, bstrItemID, eExpandOrder);
                return;
            }
        }

        /// <summary>
        /// Forwards a label edit start, including the proposed label. The handler receives the same
        /// event result object the source passed; this method does nothing else with it.
        /// </summary>
        public void OnTreeViewLabelEditBegin(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID, string bstrLabelNew, GrooveMiscServices.IGrooveEventResult pIGrooveEventResult)
        {
            if (m_OnTreeViewLabelEditBeginDelegate != null)
            {
                m_OnTreeViewLabelEditBeginDelegate(pIGrooveComponent, bstrItemID, bstrLabelNew, pIGrooveEventResult);
                return;
            }
        }

        /// <summary>
        /// Forwards a label edit end with the new label and the event result object, unchanged.
        /// </summary>
        public void OnTreeViewLabelEditEnd(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID, string bstrLabelNew, GrooveMiscServices.IGrooveEventResult pIGrooveEventResult)
        {
            if (m_OnTreeViewLabelEditEndDelegate != null)
            {
                m_OnTreeViewLabelEditEndDelegate(pIGrooveComponent, bstrItemID, bstrLabelNew, pIGrooveEventResult);
                return;
            }
        }

        /// <summary>
        /// Forwards a selection change start with the old and new item IDs, the trigger and the
        /// event result object.
        /// </summary>
        public void OnTreeViewSelectionChangeBegin(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemIDOld, string bstrItemIDNew, GrooveSelectionChangeActionTrigger eActionTrigger, GrooveMiscServices.IGrooveEventResult pIGrooveEventResult)
        {
            if (m_OnTreeViewSelectionChangeBeginDelegate != null)
            {
                m_OnTreeViewSelectionChangeBeginDelegate(pIGrooveComponent, bstrItemIDOld, bstrItemIDNew, eActionTrigger, pIGrooveEventResult);
                return;
            }
        }

        /// <summary>
        /// Forwards a selection change end; unlike the begin callback, it carries no event result
        /// object.
        /// </summary>
        public void OnTreeViewSelectionChangeEnd(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemIDOld, string bstrItemIDNew, GrooveSelectionChangeActionTrigger eActionTrigger)
        {
            if (m_OnTreeViewSelectionChangeEndDelegate != null)
            {
                m_OnTreeViewSelectionChangeEndDelegate(pIGrooveComponent, bstrItemIDOld, bstrItemIDNew, eActionTrigger);
                return;
            }
        }

        /// <summary>
        /// Forwards an item deletion with the component and the item ID.
        /// </summary>
        public void OnTreeViewDeleteItem(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID)
        {
            if (m_OnTreeViewDeleteItemDelegate != null)
            {
                m_OnTreeViewDeleteItemDelegate(pIGrooveComponent, bstrItemID);
                return;
            }
        }

        /// <summary>
        /// Forwards a context-menu request; the x and y shorts are passed through as received.
        /// </summary>
        public void OnTreeViewContextMenu(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID, short x, short y)
        {
            if (m_OnTreeViewContextMenuDelegate != null)
            {
                m_OnTreeViewContextMenuDelegate(pIGrooveComponent, bstrItemID, x, y);
                return;
            }
        }

        /// <summary>
        /// Resets the cookie and all eight delegates, so the helper forwards nothing until code
        /// assigns a delegate.
        /// </summary>
        internal DGrooveTreeViewListener_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTreeViewItemExpansionBeginDelegate = null;
            m_OnTreeViewItemExpansionEndDelegate = null;
            m_OnTreeViewLabelEditBeginDelegate = null;
            m_OnTreeViewLabelEditEndDelegate = null;
            m_OnTreeViewSelectionChangeBeginDelegate = null;
            m_OnTreeViewSelectionChangeEndDelegate = null;
            m_OnTreeViewDeleteItemDelegate = null;
            m_OnTreeViewContextMenuDelegate = null;
        }
    };
}
