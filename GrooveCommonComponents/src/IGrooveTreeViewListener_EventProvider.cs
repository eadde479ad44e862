/*
 * Lets managed code subscribe to the eight tree view listener events of a COM object through its
 * connection point. Every add_ method follows the same steps: run Init on first use, advise a new
 * IGrooveTreeViewListener_SinkHelper, then record its cookie and store the handler in that
 * helper's field for the event. Every remove_ method walks the helper list, unadvises the first
 * helper whose field for that event equals the handler, and releases the connection point when
 * that helper was the last one. A lock on the instance serialises all of these with Dispose,
 * because they share the connection point and the list.
 */
#pragma warning disable 1591

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    internal sealed partial class IGrooveTreeViewListener_EventProvider : GrooveCommonComponents.IGrooveTreeViewListener_Event, System.IDisposable
    {
        /// <summary>
        /// Event source given to the constructor; Init asks it for the connection point each time
        /// the provider goes from no subscriptions to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers advised so far, across all eight events, in subscription order; null until the
        /// first add_ call and after the last remove_.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point shared by every helper; its being null is the signal for add_ methods
        /// to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list; called only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface identifier passed to FindConnectionPoint to choose which connection point
            // of the container is used.
            Guid g = new Guid(new byte[] { 0x61, 0x77, 0xda, 0x8d, 0xac, 0x3d, 0xd5, 0x11, 0xbe, 0x23, 0x0, 0x50, 0xda, 0xcd, 0x20, 0x17 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler for expansion-begin callbacks; each call advises its own helper,
        /// so adding the same handler twice advises two helpers with two cookies.
        /// </summary>
        public void add_OnTreeViewItemExpansionBegin(IGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler
        handler)
        {
            lock (this)
            {
                // The check is on the connection point, which remove_ nulls together with the
                // list, so after the last removal a new subscription looks the connection point up
                // again.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                // Advise fills in the cookie that identifies this helper's connection; the cookie
                // and handler are stored on the helper only after Advise returns.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewItemExpansionBeginDelegate = handler;
                // Listing the helper lets remove_ find it by handler and lets Dispose reach its
                // cookie later.
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Removes the first expansion-begin subscription whose delegate equals handler; a handler
        /// that was never added, or null, changes nothing.
        /// </summary>
        public void remove_OnTreeViewItemExpansionBegin(IGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler
        handler)
        {
            lock (this)
            {
                // A null list means no subscription is active, so there is nothing to unadvise.
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    // count is taken once; the loop breaks after its only RemoveAt, so the stale
                    // count never indexes the shortened list.
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        // The null check skips helpers advised for other events, whose field for
                        // this event this provider never assigned.
                        if ((null != sinkHelper.m_OnTreeViewItemExpansionBeginDelegate) && (sinkHelper.
                            m_OnTreeViewItemExpansionBeginDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt: with 3 helpers listed the
                            // connection point stays; with 1, the list is now empty, so the
                            // connection point is released and both fields set to null.
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnTreeViewItemExpansionBegin, storing the handler in
        /// m_OnTreeViewItemExpansionEndDelegate instead.
        /// </summary>
        public void add_OnTreeViewItemExpansionEnd(IGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler
        handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewItemExpansionEndDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Unsubscribes one expansion-end handler; matching is by delegate equality, so a delegate
        /// rebuilt from the same method and target still matches.
        /// </summary>
        public void remove_OnTreeViewItemExpansionEnd(IGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler
        handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTreeViewItemExpansionEndDelegate) && (sinkHelper.
                            m_OnTreeViewItemExpansionEndDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The release depends on the total helper count, so removing every
                            // expansion-end handler leaves the connection point in place while any
                            // other event still has a helper.
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a helper for label-edit-begin callbacks; whichever add_ method runs first on a
        /// fresh provider is the one that triggers Init.
        /// </summary>
        public void add_OnTreeViewLabelEditBegin(IGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                // If Advise throws, the handler is neither stored nor listed, though Init has
                // already set up the connection point and list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewLabelEditBeginDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Unsubscribes the first label-edit-begin helper equal to handler; later duplicates of the
        /// same handler stay advised until removed in turn.
        /// </summary>
        public void remove_OnTreeViewLabelEditBegin(IGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTreeViewLabelEditBeginDelegate) && (sinkHelper.
                            m_OnTreeViewLabelEditBeginDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Breaking here is required: the list may now be null, and count no
                            // longer matches it.
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a helper whose only delegate set here is m_OnTreeViewLabelEditEndDelegate.
        /// </summary>
        public void add_OnTreeViewLabelEditEnd(IGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewLabelEditEndDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Unsubscribes one label-edit-end handler; when it is the last helper of any event, the
        /// connection point is released as well.
        /// </summary>
        public void remove_OnTreeViewLabelEditEnd(IGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTreeViewLabelEditEndDelegate) && (sinkHelper.
                            m_OnTreeViewLabelEditEndDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise takes the cookie recorded when this helper was advised; the
                            // helper was already removed from the list just before.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a helper for selection-change-begin callbacks and stores it in the shared list.
        /// </summary>
        public void add_OnTreeViewSelectionChangeBegin(IGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler
        handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewSelectionChangeBeginDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Removes the first selection-change-begin subscription equal to handler, unadvising it
        /// with its own cookie.
        /// </summary>
        public void remove_OnTreeViewSelectionChangeBegin(IGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler
        handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTreeViewSelectionChangeBeginDelegate) && (sinkHelper.
                            m_OnTreeViewSelectionChangeBeginDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point; the field is then nulled so no later call uses
                                // the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a helper for selection-change-end callbacks; like every add_ here it runs under
        /// the instance lock, so two threads cannot both run Init.
        /// </summary>
        public void add_OnTreeViewSelectionChangeEnd(IGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler
        handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewSelectionChangeEndDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Unsubscribes one selection-change-end handler; with no active subscriptions the list is
        /// null and the call does nothing.
        /// </summary>
        public void remove_OnTreeViewSelectionChangeEnd(IGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler
        handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTreeViewSelectionChangeEndDelegate) && (sinkHelper.
                            m_OnTreeViewSelectionChangeEndDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a helper for delete-item callbacks in the same way as the other add_ methods.
        /// </summary>
        public void add_OnTreeViewDeleteItem(IGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewDeleteItemDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Unsubscribes the first delete-item helper equal to handler.
        /// </summary>
        public void remove_OnTreeViewDeleteItem(IGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTreeViewDeleteItemDelegate) && (sinkHelper.
                            m_OnTreeViewDeleteItemDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise, and the index is not
                            // advanced again because the loop ends at the break below.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a helper for context-menu callbacks, the last of the eight events.
        /// </summary>
        public void add_OnTreeViewContextMenu(IGrooveTreeViewListener_OnTreeViewContextMenuEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeViewContextMenuDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Unsubscribes the first context-menu helper equal to handler, releasing the connection
        /// point if no other helper remains.
        /// </summary>
        public void remove_OnTreeViewContextMenu(IGrooveTreeViewListener_OnTreeViewContextMenuEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTreeViewContextMenuDelegate) && (sinkHelper.
                            m_OnTreeViewContextMenuDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container, cast to IConnectionPointContainer; the cast throws
        /// InvalidCastException for an object that does not implement it, and no connection point
        /// is looked up until an add_ call.
        /// </summary>
        public IGrooveTreeViewListener_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;

        }

        /// <summary>
        /// Unadvises the active sinks and releases the connection point, then suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            // The lambda casts each untyped list entry to its helper type to read the cookie; the
            // lock keeps add_ and remove_ calls from running during the release.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveTreeViewListener_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);
        }
    }

    #pragma warning restore 1591
}
