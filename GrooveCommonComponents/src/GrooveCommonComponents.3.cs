/*
 * Bridges COM connection-point events to .NET delegates for three event interfaces. Each event
 * provider wraps an object cast to IConnectionPointContainer and finds its connection point lazily
 * on the first add_ call. For every handler added, it creates a new sink helper, advises it to
 * that point, and keeps it in a list with its cookie. COM calls land on a sink helper's interface
 * methods, which forward to the one delegate stored there. A remove_ call unadvises the matching
 * sink; when the list empties, the point is released, so a later add_ starts again through Init.
 */
namespace GrooveCommonComponents
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    internal sealed partial class DGrooveUICommandContainerListener2_EventProvider : DGrooveUICommandContainerListener2_Event, IDisposable
    {
        /// <summary>
        /// Finds the connection point for the event interface named by the fixed GUID and starts an
        /// empty sink list. The add_ methods call it under the lock whenever m_ConnectionPoint is
        /// null. So after the last handler is removed, the next add_ repeats the lookup and starts
        /// a fresh list. If the constructor got a null container, the failure shows up here as a
        /// null reference.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint obj = null;
            // The interface identifier goes by ref, as the ComTypes FindConnectionPoint signature
            // requires.
            System.Guid tmpguid = new System.Guid(0x73797f29,0xc54d,0x436b,0x81,0x42,0x83,0x70,0xa7,0x5a,0x19,0xd7);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpguid, out obj);
            m_ConnectionPoint = obj;
            // In the add_/remove_ flow, this list and m_ConnectionPoint become null together, so
            // replacing the list here drops no live sinks.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnCommand2(DGrooveUICommandContainerListener2_OnCommand2EventHandler handler)
        {
            // Each call registers its own sink, even for a delegate already added. Adding the same
            // handler twice therefore advises twice, the event reaches it twice, and two remove
            // calls are needed. Locking on this serializes the call with every other add_ and
            // remove_ and with the lazy Init.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Only the OnCommand2 delegate field is set on this sink, so it carries one
                // handler.
                DGrooveUICommandContainerListener2_SinkHelper eventSink = new DGrooveUICommandContainerListener2_SinkHelper();

                int cookie;
                // The cookie returned by Advise is what Unadvise later needs to detach exactly
                // this sink, so it is stored on the sink. If Advise throws, the sink never reaches
                // the list.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnCommand2Delegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnCommand2(DGrooveUICommandContainerListener2_OnCommand2EventHandler handler)
        {
            // Finds the first sink whose OnCommand2 field equals the handler, then removes and
            // unadvises it. A handler that was never added, or is already removed, matches
            // nothing, and the call returns quietly. Sinks made for the other events have this
            // field null and are skipped by the null check.
            lock(this)
            {
                // The list is null before any add_ and again after the last sink is removed, so
                // nothing can match.
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                // The count is read before RemoveAt, so it includes the sink being removed. The
                // loop returns right after the one removal, so the stale bound never indexes past
                // the shortened list.
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    DGrooveUICommandContainerListener2_SinkHelper eventSink = (DGrooveUICommandContainerListener2_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_OnCommand2Delegate != null && eventSink.m_OnCommand2Delegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        // The list entry goes first, then the COM side is detached using the
                        // cookie saved at add_ time.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            // Example: with two handlers added, removing one sees count 2 and
                            // keeps the point. Removing the other sees count 1, releases the COM
                            // reference and nulls both fields, so the next add_ goes through Init
                            // again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnUpdateCommandState2(DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler handler)
        {
            // Follows the same steps as add_OnCommand2 but fills the update-command-state
            // delegate. Sinks from all three add_ methods share one list and one connection point,
            // so the point is released only when every sink of every event is gone.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // A separate sink per handler keeps each cookie tied to exactly one delegate,
                // which remove_ relies on.
                DGrooveUICommandContainerListener2_SinkHelper eventSink = new DGrooveUICommandContainerListener2_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnUpdateCommandState2Delegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnUpdateCommandState2(DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    DGrooveUICommandContainerListener2_SinkHelper eventSink = (DGrooveUICommandContainerListener2_SinkHelper)m_aEventSinkHelpers[i];
                    // Matching reads only this event's field, so a delegate registered through
                    // add_OnCommand2 is never found here, even if it is equal.
                    if (eventSink.m_OnUpdateCommandState2Delegate != null && eventSink.m_OnUpdateCommandState2Delegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            // The count covers sinks for all three events. For example, with one
                            // OnCommand2 sink still listed, removing the last
                            // OnUpdateCommandState2 handler sees count 2 and keeps the point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnUpdateContainerState2(DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler handler)
        {
            // Same lazy setup and one-sink-per-handler registration as the two add_ methods above,
            // this time filling the container-state delegate.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                DGrooveUICommandContainerListener2_SinkHelper eventSink = new DGrooveUICommandContainerListener2_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                // The delegate is stored only after Advise succeeds, so a failed Advise leaves no
                // half-registered entry in the list.
                eventSink.m_OnUpdateContainerState2Delegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnUpdateContainerState2(DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler handler)
        {
            // Removes just one matching sink per call, the earliest added, even when the same
            // handler was added several times.
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    DGrooveUICommandContainerListener2_SinkHelper eventSink = (DGrooveUICommandContainerListener2_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate.Equals compares target and method, so a new delegate built from the
                    // same method and instance still matches the registered one.
                    if (eventSink.m_OnUpdateContainerState2Delegate != null && eventSink.m_OnUpdateContainerState2Delegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            // After the release, every remove_ call returns at the null check
                            // until a new add_ runs Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container; no COM call happens until the first add_. The explicit cast
        /// throws InvalidCastException when the object does not expose IConnectionPointContainer. A
        /// null argument passes the cast and fails later in Init.
        /// </summary>
        public DGrooveUICommandContainerListener2_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        /// <summary>
        /// The source object that hands out the connection point, kept for the provider's whole
        /// life so Init can repeat the lookup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink currently advised, for all events of this provider; it is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ and after the last matching remove_; the add_ methods use null
        /// as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        public void Dispose()
        {
            // Runs this type's Finalize member directly. GC.SuppressFinalize then stops the
            // runtime from running the finalizer again for this object.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Receives COM calls for the layout-update interface and hands each one to the stored
    /// delegate. ClassInterfaceType.None means COM sees only the implemented event interface, and
    /// FHidden marks the type hidden in type libraries. The provider creates one per handler, then
    /// sets its delegate and cookie right after Advise.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DGrooveViewContainerLayoutUpdateListener_SinkHelper : DGrooveViewContainerLayoutUpdateListener
    {
        /// <summary>
        /// Set by the provider after Advise; until then, a call arriving in that window is dropped
        /// by the null check.
        /// </summary>
        public DGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler m_OnViewContainerSetLayoutDelegate;
        /// <summary>
        /// The connection cookie from Advise, kept so the provider can Unadvise this exact sink; it
        /// stays 0 until set.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes the key and layout through unchanged; with no delegate, the call does nothing.
        /// </summary>
        public void OnViewContainerSetLayout (string key, GrooveUIFramework.IGrooveLayout pLayout)
        {
            if (m_OnViewContainerSetLayoutDelegate != null)
                m_OnViewContainerSetLayoutDelegate(key, pLayout);
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks; each starts with no delegate and cookie
        /// 0.
        /// </summary>
        internal DGrooveViewContainerLayoutUpdateListener_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnViewContainerSetLayoutDelegate = null;
        }
    }
    
    internal sealed partial class DGrooveViewContainerLayoutUpdateListener_EventProvider : DGrooveViewContainerLayoutUpdateListener_Event, IDisposable
    {
        /// <summary>
        /// Performs the same lazy lookup as the other providers' Init, using this interface's GUID,
        /// and runs again after the last handler is removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint obj = null;
            System.Guid tmpguid = new System.Guid(0x22cb8694,0x7873,0x11d4,0xbd,0xff,0x00,0x50,0xda,0xcd,0x20,0x17);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpguid, out obj);
            m_ConnectionPoint = obj;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnViewContainerSetLayout(DGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler handler)
        {
            // This provider has one event, so each call adds exactly one sink and one advise. If
            // Advise throws on the very first call, m_ConnectionPoint stays set while the list
            // stays empty.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                DGrooveViewContainerLayoutUpdateListener_SinkHelper eventSink = new DGrooveViewContainerLayoutUpdateListener_SinkHelper();

                int cookie;
                // Advise runs before the delegate is stored, so until the next lines the sink
                // holds a null delegate and drops any layout call it gets.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnViewContainerSetLayoutDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnViewContainerSetLayout(DGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler handler)
        {
            // The list holds only layout sinks here, so the count is simply the number of handlers
            // added and not yet removed.
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    DGrooveViewContainerLayoutUpdateListener_SinkHelper eventSink = (DGrooveViewContainerLayoutUpdateListener_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_OnViewContainerSetLayoutDelegate != null && eventSink.m_OnViewContainerSetLayoutDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            // Example: after three adds, the third remove sees count 1 and
                            // releases the point. A fourth remove then returns at the null check.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        public DGrooveViewContainerLayoutUpdateListener_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same pattern as the other providers: it invokes Finalize explicitly, then cancels the
        /// pending finalizer run.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Holds one delegate field per list-view event, but each provider add_ fills just one per
    /// instance. So each sink forwards a single event and silently ignores the other six calls it
    /// receives. ClassInterfaceType.None exposes only the sink interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGrooveListViewSink_SinkHelper : IGrooveListViewSink
    {
        /// <summary>
        /// Each of these fields is null unless the matching add_ method created this sink.
        /// </summary>
        public IGrooveListViewSink_OnListViewSelectionChangedEventHandler m_OnListViewSelectionChangedDelegate;
        public IGrooveListViewSink_OnListViewCheckChangedEventHandler m_OnListViewCheckChangedDelegate;
        public IGrooveListViewSink_OnListViewColumnClickEventHandler m_OnListViewColumnClickDelegate;
        public IGrooveListViewSink_OnListViewItemDeleteEventHandler m_OnListViewItemDeleteDelegate;
        public IGrooveListViewSink_OnListViewItemInsertedEventHandler m_OnListViewItemInsertedDelegate;
        public IGrooveListViewSink_OnListViewItemActivatedEventHandler m_OnListViewItemActivatedDelegate;
        public IGrooveListViewSink_OnListViewItemDblClickEventHandler m_OnListViewItemDblClickDelegate;
        /// <summary>
        /// The cookie from Advise, used by the matching remove_ method to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes the view name, item index and new selection state straight through.
        /// </summary>
        public void OnListViewSelectionChanged (string bstrViewName, int nItem, bool bSelectionStatus)
        {
            if (m_OnListViewSelectionChangedDelegate != null)
                m_OnListViewSelectionChangedDelegate(bstrViewName, nItem, bSelectionStatus);
        }
        /// <summary>
        /// Passes the view name, item index and new check state straight through.
        /// </summary>
        public void OnListViewCheckChanged (string bstrViewName, int nItem, bool bCheckedStatus)
        {
            if (m_OnListViewCheckChangedDelegate != null)
                m_OnListViewCheckChangedDelegate(bstrViewName, nItem, bCheckedStatus);
        }
        /// <summary>
        /// Unlike the item events, this one reports a column index.
        /// </summary>
        public void OnListViewColumnClick (string bstrView, int nColumn)
        {
            if (m_OnListViewColumnClickDelegate != null)
                m_OnListViewColumnClickDelegate(bstrView, nColumn);
        }
        /// <summary>
        /// Each remaining method forwards two values (view name and index) only when its own
        /// delegate is set.
        /// </summary>
        public void OnListViewItemDelete (string bstrViewName, int nItem)
        {
            if (m_OnListViewItemDeleteDelegate != null)
                m_OnListViewItemDeleteDelegate(bstrViewName, nItem);
        }
        public void OnListViewItemInserted (string bstrViewName, int nItem)
        {
            if (m_OnListViewItemInsertedDelegate != null)
                m_OnListViewItemInsertedDelegate(bstrViewName, nItem);
        }
        public void OnListViewItemActivated (string bstrViewName, int nItem)
        {
            if (m_OnListViewItemActivatedDelegate != null)
                m_OnListViewItemActivatedDelegate(bstrViewName, nItem);
        }
        public void OnListViewItemDblClick (string bstrViewName, int nItem)
        {
            if (m_OnListViewItemDblClickDelegate != null)
                m_OnListViewItemDblClickDelegate(bstrViewName, nItem);
        }
        /// <summary>
        /// Every delegate starts null, so a freshly advised sink forwards nothing until the
        /// provider assigns one.
        /// </summary>
        internal IGrooveListViewSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnListViewSelectionChangedDelegate = null;
            m_OnListViewCheckChangedDelegate = null;
            m_OnListViewColumnClickDelegate = null;
            m_OnListViewItemDeleteDelegate = null;
            m_OnListViewItemInsertedDelegate = null;
            m_OnListViewItemActivatedDelegate = null;
            m_OnListViewItemDblClickDelegate = null;
        }
    }
    
    internal sealed partial class IGrooveListViewSink_EventProvider : IGrooveListViewSink_Event, IDisposable
    {
        /// <summary>
        /// Performs the same lazy lookup with this interface's GUID, and is shared by all seven
        /// add_ methods.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint obj = null;
            System.Guid tmpguid = new System.Guid(0x724ae7bb,0xe694,0x4c98,0xa2,0x0a,0x54,0xbe,0x58,0x77,0xaa,0x00);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpguid, out obj);
            m_ConnectionPoint = obj;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnListViewSelectionChanged(IGrooveListViewSink_OnListViewSelectionChangedEventHandler handler)
        {
            // All seven add_ methods share one connection point and one list. Each sink is advised
            // for the whole interface, so with handlers on three different events, every event
            // call reaches three sinks and only one of them forwards it.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                IGrooveListViewSink_SinkHelper eventSink = new IGrooveListViewSink_SinkHelper();

                int cookie;
                // The cookie is kept on the sink so the later Unadvise detaches this sink and no
                // other.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnListViewSelectionChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnListViewSelectionChanged(IGrooveListViewSink_OnListViewSelectionChangedEventHandler handler)
        {
            // Looks only at the selection-changed field, so sinks made for the other six events
            // are skipped by the null check.
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                // Read before removal. Since the method returns right after RemoveAt, this bound
                // is never used on the shrunken list.
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    IGrooveListViewSink_SinkHelper eventSink = (IGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_OnListViewSelectionChangedDelegate != null && eventSink.m_OnListViewSelectionChangedDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            // Example: handlers added for selection change and double click give
                            // count 2. Removing the selection handler keeps the point; removing
                            // the double-click one then sees count 1 and releases it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnListViewCheckChanged(IGrooveListViewSink_OnListViewCheckChangedEventHandler handler)
        {
            // Same as add_OnListViewSelectionChanged, filling the check-changed delegate instead.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                IGrooveListViewSink_SinkHelper eventSink = new IGrooveListViewSink_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnListViewCheckChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnListViewCheckChanged(IGrooveListViewSink_OnListViewCheckChangedEventHandler handler)
        {
            lock(this)
            {
                // Returns quietly before any add_ and after the point was released.
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    IGrooveListViewSink_SinkHelper eventSink = (IGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];
                    // Equal delegates match, so removal works with a new delegate for the same
                    // method and target.
                    if (eventSink.m_OnListViewCheckChangedDelegate != null && eventSink.m_OnListViewCheckChangedDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnListViewColumnClick(IGrooveListViewSink_OnListViewColumnClickEventHandler handler)
        {
            // Same registration pattern, filling the column-click delegate.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                IGrooveListViewSink_SinkHelper eventSink = new IGrooveListViewSink_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnListViewColumnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnListViewColumnClick(IGrooveListViewSink_OnListViewColumnClickEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    IGrooveListViewSink_SinkHelper eventSink = (IGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];
                    // Only the earliest matching sink is removed; a duplicate registration stays
                    // advised.
                    if (eventSink.m_OnListViewColumnClickDelegate != null && eventSink.m_OnListViewColumnClickDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnListViewItemDelete(IGrooveListViewSink_OnListViewItemDeleteEventHandler handler)
        {
            // Same registration pattern, filling the item-delete delegate.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                IGrooveListViewSink_SinkHelper eventSink = new IGrooveListViewSink_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnListViewItemDeleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnListViewItemDelete(IGrooveListViewSink_OnListViewItemDeleteEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    IGrooveListViewSink_SinkHelper eventSink = (IGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];
                    // A handler that was added for a different event is not matched here, even if
                    // it is the same delegate.
                    if (eventSink.m_OnListViewItemDeleteDelegate != null && eventSink.m_OnListViewItemDeleteDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnListViewItemInserted(IGrooveListViewSink_OnListViewItemInsertedEventHandler handler)
        {
            // Same registration pattern, filling the item-inserted delegate.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                IGrooveListViewSink_SinkHelper eventSink = new IGrooveListViewSink_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnListViewItemInsertedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnListViewItemInserted(IGrooveListViewSink_OnListViewItemInsertedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    IGrooveListViewSink_SinkHelper eventSink = (IGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];
                    // Only this field is compared, so each remove_ method detaches sinks of its
                    // own event only.
                    if (eventSink.m_OnListViewItemInsertedDelegate != null && eventSink.m_OnListViewItemInsertedDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnListViewItemActivated(IGrooveListViewSink_OnListViewItemActivatedEventHandler handler)
        {
            // Same registration pattern, filling the item-activated delegate.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                IGrooveListViewSink_SinkHelper eventSink = new IGrooveListViewSink_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnListViewItemActivatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnListViewItemActivated(IGrooveListViewSink_OnListViewItemActivatedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    IGrooveListViewSink_SinkHelper eventSink = (IGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSink.m_OnListViewItemActivatedDelegate != null && eventSink.m_OnListViewItemActivatedDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            // The count includes sinks for every list-view event, so the point
                            // survives as long as any event has a handler.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>Adds a new event handler</summary>
        public void add_OnListViewItemDblClick(IGrooveListViewSink_OnListViewItemDblClickEventHandler handler)
        {
            // Same registration pattern, filling the double-click delegate.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                IGrooveListViewSink_SinkHelper eventSink = new IGrooveListViewSink_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnListViewItemDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        /// <summary>Removes an existing event handler</summary>
        public void remove_OnListViewItemDblClick(IGrooveListViewSink_OnListViewItemDblClickEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int i;
                int count = m_aEventSinkHelpers.Count;
                for (i = 0; i < count; i++)
                {
                    IGrooveListViewSink_SinkHelper eventSink = (IGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];
                    // A handler not found here leaves the list and connection point untouched.
                    if (eventSink.m_OnListViewItemDblClickDelegate != null && eventSink.m_OnListViewItemDblClickDelegate.Equals(handler))
                    {
                        // remove and unAdvise
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        
                        // if last one then release the connection point
                        if (count <= 1)
                        {
                            // Releasing the point and nulling the list together restores the state
                            // that makes the next add_ call Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Stores the container only; the cast fails here if the object lacks
        /// IConnectionPointContainer, while a null argument fails later in Init.
        /// </summary>
        public IGrooveListViewSink_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        /// <summary>
        /// Kept so Init can look up the connection point again after a full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for all seven events in the order they were added; null whenever no connection
        /// point is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add_ and after the last sink is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        public void Dispose()
        {
            // Invokes the type's Finalize member directly, then stops the runtime from finalizing
            // the object again.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
