/*
 * Lets managed code subscribe to the five events of a tab control sink raised through a COM
 * object's connection point. The constructor only stores the object, and the first add_ call runs
 * Init to find the connection point and create the helper list. Each add_ call advises a new
 * IGrooveTabControlSink_SinkHelper that carries just that handler. Each remove_ call unadvises the
 * first helper holding an equal handler and releases the connection point when that helper was the
 * last one. Every add_, remove_ and Dispose call locks the instance, because they share the
 * connection point and the list.
 */
#pragma warning disable 1591

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    internal sealed partial class IGrooveTabControlSink_EventProvider : GrooveCommonComponents.IGrooveTabControlSink_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Untyped list of every advised helper across all five events, in the order added; null
        /// before the first add_ call and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call and again after the last remove_; add_ calls test this
        /// field, not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only while m_ConnectionPoint is null, which is the case before the first
        /// subscription and after remove_ has dropped the last one; it always starts a fresh empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface identifier handed to FindConnectionPoint to select which of the
            // container's connection points is used.
            Guid g = new Guid(new byte[] { 0xf7, 0xc0, 0xf5, 0x6e, 0x54, 0x23, 0x3e, 0x4b, 0xa4, 0x6b, 0xde, 0xed, 0x8a,
            0x55, 0x86, 0x4b });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler; calling it twice with the same handler advises two helpers with
        /// two cookies, and each must be removed separately.
        /// </summary>
        public void add_OnSelectionChanged(IGrooveTabControlSink_OnSelectionChangedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                // A fresh helper per subscription pairs each cookie with exactly one handler,
                // which is what lets remove_ unadvise only that subscription.
                GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTabControlSink_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the connection point as its sink and returns the
                // cookie that Unadvise later needs; the handler is attached only after this call,
                // so an event raised in between finds a null delegate and is ignored.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSelectionChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose OnSelectionChanged delegate equals handler; a
        /// handler that was never added, or a null handler, leaves everything unchanged.
        /// </summary>
        public void remove_OnSelectionChanged(IGrooveTabControlSink_OnSelectionChangedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    // count is read once; the loop stops right after its single RemoveAt, so the
                    // stale value is never used to index the shortened list.
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTabControlSink_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object matches the one that was added.
                        if ((null != sinkHelper.m_OnSelectionChangedDelegate) && (sinkHelper.
                            m_OnSelectionChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count still holds the size before RemoveAt: with 2 helpers listed,
                            // count is 2 and the connection point stays; with 1, the list is now
                            // empty, so the connection point is released and both fields reset,
                            // making the next add_ call run Init again.
                            if (1 >= count)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, so a handler added twice needs two remove_
                            // calls.
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as add_OnSelectionChanged, but the helper carries only
        /// m_OnInitTooltipDelegate, whose string result the helper returns to the COM caller.
        /// </summary>
        public void add_OnInitTooltip(IGrooveTabControlSink_OnInitTooltipEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTabControlSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnInitTooltipDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Only helpers advised by add_OnInitTooltip have m_OnInitTooltipDelegate set, so helpers
        /// for the other events fail the null check and are passed over.
        /// </summary>
        public void remove_OnInitTooltip(IGrooveTabControlSink_OnInitTooltipEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTabControlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnInitTooltipDelegate) && (sinkHelper.m_OnInitTooltipDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The release depends on the overall list size, not on this event:
                            // removing the last OnInitTooltip handler keeps the connection point
                            // while handlers for other events remain listed.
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
        /// Advises a helper that carries only m_OnLClickDelegate; the helper passes the item path
        /// and the four integers through unchanged.
        /// </summary>
        public void add_OnLClick(IGrooveTabControlSink_OnLClickEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTabControlSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Removes one OnLClick subscription, matched by delegate equality, and unadvises it with
        /// the cookie recorded when it was added.
        /// </summary>
        public void remove_OnLClick(IGrooveTabControlSink_OnLClickEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTabControlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnLClickDelegate) && (sinkHelper.m_OnLClickDelegate.Equals(handler)))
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
        /// Advises a helper carrying only m_OnRClickDelegate; its other four delegate fields stay
        /// null, so that helper ignores the other events.
        /// </summary>
        public void add_OnRClick(IGrooveTabControlSink_OnRClickEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTabControlSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        public void remove_OnRClick(IGrooveTabControlSink_OnRClickEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTabControlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnRClickDelegate) && (sinkHelper.m_OnRClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point; nulling the field afterwards keeps
                                // later calls from using the released wrapper.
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
        /// Advises a helper carrying only m_OnTabOrderChangeDelegate, which receives the tab group
        /// string and the new index unchanged.
        /// </summary>
        public void add_OnTabOrderChange(IGrooveTabControlSink_OnTabOrderChangeEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                    new GrooveCommonComponents.IGrooveTabControlSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTabOrderChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);

            }
        }

        /// <summary>
        /// Removes the first OnTabOrderChange subscription equal to handler; later duplicates of it
        /// stay advised.
        /// </summary>
        public void remove_OnTabOrderChange(IGrooveTabControlSink_OnTabOrderChangeEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int index = 0;
                    int count = m_aEventSinkHelpers.Count;

                    while (index < count)
                    {
                        GrooveCommonComponents.IGrooveTabControlSink_SinkHelper sinkHelper =
                            (GrooveCommonComponents.IGrooveTabControlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_OnTabOrderChangeDelegate) && (sinkHelper.m_OnTabOrderChangeDelegate.Equals(
                            handler)))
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
        /// Stores the container only; the cast throws InvalidCastException if pContainer does not
        /// implement IConnectionPointContainer, and no connection point is looked up until the
        /// first add_ call.
        /// </summary>
        public IGrooveTabControlSink_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Unadvises the subscriptions that are still active and releases the connection point, then
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            // The lambda reads each helper's cookie, since the list is an untyped ArrayList;
            // holding the lock keeps add_ and remove_ calls from changing the connection point or
            // list while Release runs.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveTabControlSink_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);
        }
    }

    #pragma warning restore 1591
}
