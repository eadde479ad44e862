namespace GrooveCommonComponents
{
    using System;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;
    using GrooveComponents;
    using GrooveStorageMgr;
    using GrooveDynamicsMgr;
    using GrooveUIFramework;
    using GrooveMiscServices;
    using GrooveContactServices;

    internal sealed partial class DGrooveEditSink_EventProvider : DGrooveEditSink_Event, IDisposable
    {
        // Implements a standard EventSink using the connection point architecture.
        // Implementation Notes :
        // 1) The event can have multiple subscribes so we have to support multiple Advises
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Method called to initialize the event sink.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes; these name the source interface whose
            // connection point is requested, and must match the interface
            // DGrooveEditSink_SinkHelper implements.
            Guid tempGuid = new Guid(new Byte[] { 113, 18, 154, 10, 190, 136, 211, 17, 128, 161, 0, 80, 4, 211, 140, 162 });
            // If the container does not expose this interface, FindConnectionPoint fails and the
            // add that called Init throws before anything is stored.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // The helper list is created together with the connection point, so the two are either
            // both set or both null after a last removal.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // method is called by the client side to start listen to source event.
        public void add_OnChange(DGrooveEditSink_OnChangeEventHandler value)
        {
            // Locking on this serialises add and remove so the connection point, the list and the
            // cookies stay consistent; callers must not hold this lock across a call that raises
            // events.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                DGrooveEditSink_SinkHelper sinkHelper = new DGrooveEditSink_SinkHelper();
                // Advise overwrites this with the cookie the connection point assigns.
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise needs the exact value Advise
                // returned.
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnChangeDelegate = value;
                // The list keeps the helper reachable for as long as the subscription lasts, and
                // remove finds it here.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnChange(DGrooveEditSink_OnChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no handler is advised, either never or since the last removal,
                // so removing then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    // The count is read once before the loop and the loop breaks straight after a
                    // removal, so the shrinking list is never indexed past its end.
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        DGrooveEditSink_SinkHelper sinkHelper = (DGrooveEditSink_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Only the first helper with an equal delegate is removed; a handler added
                        // twice needs two removals. Helpers for other events hold null here and
                        // are skipped.
                        if (sinkHelper.m_OnChangeDelegate != null && sinkHelper.m_OnChangeDelegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            // Removing from the list comes before Unadvise, so if Unadvise throws
                            // the helper is already gone from the list.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // nCount holds the size before this removal, so a value of 1 means the
                            // list is now empty.
                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing the field makes the next add call Init again and look
                                // the connection point up afresh.
                                m_ConnectionPoint = null;

                                // Clearing the list as well keeps it paired with the connection
                                // point and sends later removes down the empty path.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client side to start listen to source event.
        public void add_OnReturn(DGrooveEditSink_OnReturnEventHandler value)
        {
            // Same steps as add_OnChange, for the Enter-press event: lazy Init, one helper and one
            // Advise per handler, cookie kept for Unadvise.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                DGrooveEditSink_SinkHelper sinkHelper = new DGrooveEditSink_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie must be stored before the helper goes into the list so any later
                // remove can Unadvise it.
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnReturnDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnReturn(DGrooveEditSink_OnReturnEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same matching rules as remove_OnChange: the first equal OnReturn delegate is
                // removed, and only when it was the last helper is the connection point released.
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        DGrooveEditSink_SinkHelper sinkHelper = (DGrooveEditSink_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (sinkHelper.m_OnReturnDelegate != null && sinkHelper.m_OnReturnDelegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // nCount was taken before RemoveAt, so 1 here means no helpers remain.
                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client side to start listen to source event.
        public void add_OnSetFocus(DGrooveEditSink_OnSetFocusEventHandler value)
        {
            // Same steps as add_OnChange, for the focus-gained event.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                DGrooveEditSink_SinkHelper sinkHelper = new DGrooveEditSink_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnSetFocusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnSetFocus(DGrooveEditSink_OnSetFocusEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same rules as remove_OnChange, matching on the OnSetFocus delegate only.
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        DGrooveEditSink_SinkHelper sinkHelper = (DGrooveEditSink_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (sinkHelper.m_OnSetFocusDelegate != null && sinkHelper.m_OnSetFocusDelegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client side to start listen to source event.
        public void add_OnKillFocus(DGrooveEditSink_OnKillFocusEventHandler value)
        {
            // Same steps as add_OnChange, for the focus-lost event.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                DGrooveEditSink_SinkHelper sinkHelper = new DGrooveEditSink_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnKillFocusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnKillFocus(DGrooveEditSink_OnKillFocusEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same rules as remove_OnChange, matching on the OnKillFocus delegate only.
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        DGrooveEditSink_SinkHelper sinkHelper = (DGrooveEditSink_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (sinkHelper.m_OnKillFocusDelegate != null && sinkHelper.m_OnKillFocusDelegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer or this cast throws
        /// InvalidCastException; no connection point is looked up until the first handler is added.
        /// </summary>
        public DGrooveEditSink_EventProvider(Object objee)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objee;
        }

        /// <summary>
        /// Finalization is suppressed before the cleanup runs so it is not repeated later by the
        /// garbage collector.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            Finalize();
        }
    }

    /// <summary>
    /// This class implements a dummy class for the Sink Helper.
    /// COM object exposing an event interface needs to have a Sink Helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveStaticSink_SinkHelper : DGrooveStaticSink
    {
        // Stores the Cookie. 
        public int m_dwCookie = 0;

        // Stores the Delegate. 
        public DGrooveStaticSink_OnClickEventHandler m_OnClickDelegate = null;

        // Method will be called from the COM event.
        public void OnClick(String bstrName)
        {
            // Each helper holds a delegate for only one of the two events; the other stays null,
            // so that call does nothing.
            if (m_OnClickDelegate != null)
                m_OnClickDelegate(bstrName);
        }

        // Stores the Delegate. 
        public DGrooveStaticSink_OnDblClickEventHandler m_OnDblClickDelegate = null;

        // Method will be called from the COM event.
        public void OnDblClick(String bstrName)
        {
            if (m_OnDblClickDelegate != null)
                m_OnDblClickDelegate(bstrName);
        }

        /// <summary>
        /// Internal so only the event provider in this assembly creates helpers, each tied to one
        /// Advise cookie.
        /// </summary>
        internal DGrooveStaticSink_SinkHelper()
        {
        }
    }

    internal sealed partial class DGrooveStaticSink_EventProvider : DGrooveStaticSink_Event, IDisposable
    {
        // Implements a standard EventSink using the connection point architecture.
        // Implementation Notes :
        // 1) The event can have multiple subscribes so we have to support multiple Advises
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Method called to initialize the event sink.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Sixteen bytes naming the source interface for label click events; they must match
            // the interface DGrooveStaticSink_SinkHelper implements.
            Guid tempGuid = new Guid(new Byte[] { 18, 73, 242, 99, 213, 245, 211, 17, 129, 136, 0, 80, 218, 95, 8, 41 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // method is called by the client side to start listen to source event.
        public void add_OnClick(DGrooveStaticSink_OnClickEventHandler value)
        {
            // Same locking and lazy lookup as the edit-sink provider: one helper and one Advise
            // per added click handler.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                DGrooveStaticSink_SinkHelper sinkHelper = new DGrooveStaticSink_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper for the later Unadvise.
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnClickDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnClick(DGrooveStaticSink_OnClickEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is advised, so the removal is a no-op.
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        DGrooveStaticSink_SinkHelper sinkHelper = (DGrooveStaticSink_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Helpers added for double-click hold a null OnClick delegate and are
                        // skipped; only the first equal delegate is removed.
                        if (sinkHelper.m_OnClickDelegate != null && sinkHelper.m_OnClickDelegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // nCount is the size before removal; 1 means the last helper just
                            // went, so the connection point is released and cleared for a later
                            // Init.
                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client side to start listen to source event.
        public void add_OnDblClick(DGrooveStaticSink_OnDblClickEventHandler value)
        {
            // Same as add_OnClick, but the helper carries the double-click delegate.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                DGrooveStaticSink_SinkHelper sinkHelper = new DGrooveStaticSink_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnDblClickDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnDblClick(DGrooveStaticSink_OnDblClickEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        DGrooveStaticSink_SinkHelper sinkHelper = (DGrooveStaticSink_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Helpers added for single click hold a null OnDblClick delegate and are
                        // skipped here.
                        if (sinkHelper.m_OnDblClickDelegate != null && sinkHelper.m_OnDblClickDelegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer or the cast throws.
        /// </summary>
        public DGrooveStaticSink_EventProvider(Object objee)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objee;
        }

        /// <summary>
        /// Finalization is suppressed first so the cleanup runs only through this call.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            Finalize();
        }
    }

    /// <summary>
    /// This class implements a dummy class for the Sink Helper.
    /// COM object exposing an event interface needs to have a Sink Helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveContactStoreContactListUnreadMarkListener_SinkHelper : DGrooveContactStoreContactListUnreadMarkListener
    {
        // Stores the Cookie. 
        public int m_dwCookie = 0;

        // Stores the Delegate. 
        public DGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler m_OnUnreadMarkChangedDelegate = null;

        // Method will be called from the COM event.
        public void OnUnreadMarkChanged(String bstrUserID, Boolean bHasUnreadMarks)
        {
            // The user ID and flag are passed through unchanged; nothing happens when no delegate
            // is set.
            if (m_OnUnreadMarkChangedDelegate != null)
                m_OnUnreadMarkChangedDelegate(bstrUserID, bHasUnreadMarks);
        }

        internal DGrooveContactStoreContactListUnreadMarkListener_SinkHelper()
        {
        }
    }

    internal sealed partial class DGrooveContactStoreContactListUnreadMarkListener_EventProvider : DGrooveContactStoreContactListUnreadMarkListener_Event, IDisposable
    {
        // Implements a standard EventSink using the connection point architecture.
        // Implementation Notes :
        // 1) The event can have multiple subscribes so we have to support multiple Advises
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Method called to initialize the event sink.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Sixteen bytes naming the source interface for unread-marker changes, which must
            // match the interface this helper type implements.
            Guid tempGuid = new Guid(new Byte[] { 130, 225, 91, 201, 142, 61, 213, 17, 184, 239, 0, 80, 218, 205, 31, 117 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // method is called by the client side to start listen to source event.
        public void add_OnUnreadMarkChanged(DGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler value)
        {
            // One helper and one Advise per handler, so each handler receives every unread-marker
            // change independently.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                DGrooveContactStoreContactListUnreadMarkListener_SinkHelper sinkHelper = new DGrooveContactStoreContactListUnreadMarkListener_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnUnreadMarkChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnUnreadMarkChanged(DGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null list means no subscription is active and removal does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        DGrooveContactStoreContactListUnreadMarkListener_SinkHelper sinkHelper = (DGrooveContactStoreContactListUnreadMarkListener_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Only the first helper whose delegate equals the argument is removed and
                        // unadvised.
                        if (sinkHelper.m_OnUnreadMarkChangedDelegate != null && sinkHelper.m_OnUnreadMarkChangedDelegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // The connection point is released only when the list held a single
                            // helper before this removal.
                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public DGrooveContactStoreContactListUnreadMarkListener_EventProvider(Object objee)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objee;
        }

        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            Finalize();
        }
    }

    /// <summary>
    /// This class implements a dummy class for the Sink Helper.
    /// COM object exposing an event interface needs to have a Sink Helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
    TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveUICommandContainerListener2_SinkHelper : IGrooveUICommandContainerListener2
    {
        // Stores the Cookie. 
        public int m_dwCookie = 0;

        // Stores the Delegate. 
        public IGrooveUICommandContainerListener2_OnCommand2EventHandler m_OnCommand2Delegate = null;

        // Method will be called from the COM event.
        public void OnCommand2(IGrooveUICommandContainer2 pGrooveUICommandContainer, IGrooveUICommand pGrooveUICommand)
        {
            // The container and command are passed on without being checked for null.
            if (m_OnCommand2Delegate != null)
                m_OnCommand2Delegate(pGrooveUICommandContainer, pGrooveUICommand);
        }

        // Stores the Delegate. 
        public IGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler m_OnUpdateCommandState2Delegate = null;

        // Method will be called from the COM event.
        public void OnUpdateCommandState2(IGrooveUICommandContainer2 pGrooveUICommandContainer, IGrooveUICommand pGrooveUICommand)
        {
            // Each helper sets only one of its three delegates; the rest stay null and their
            // events are ignored by that helper.
            if (m_OnUpdateCommandState2Delegate != null)
                m_OnUpdateCommandState2Delegate(pGrooveUICommandContainer, pGrooveUICommand);
        }

        // Stores the Delegate. 
        public IGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler m_OnUpdateContainerState2Delegate = null;

        // Method will be called from the COM event.
        public void OnUpdateContainerState2(IGrooveUICommandContainer2 pGrooveUICommandContainer)
        {
            if (m_OnUpdateContainerState2Delegate != null)
                m_OnUpdateContainerState2Delegate(pGrooveUICommandContainer);
        }

        internal IGrooveUICommandContainerListener2_SinkHelper()
        {
        }
    }

    internal sealed partial class IGrooveUICommandContainerListener2_EventProvider : IGrooveUICommandContainerListener2_Event, IDisposable
    {
        // Implements a standard EventSink using the connection point architecture.
        // Implementation Notes :
        // 1) The event can have multiple subscribes so we have to support multiple Advises
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Method called to initialize the event sink.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Sixteen bytes naming the command container listener source interface; they must
            // match IGrooveUICommandContainerListener2.
            Guid tempGuid = new Guid(new Byte[] { 132, 10, 128, 198, 61, 135, 181, 65, 163, 217, 104, 54, 253, 185, 30, 125 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // method is called by the client side to start listen to source event.
        public void add_OnCommand2(IGrooveUICommandContainerListener2_OnCommand2EventHandler value)
        {
            // Command, command-state and container-state handlers each get their own helper and
            // Advise, though all share one connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                IGrooveUICommandContainerListener2_SinkHelper sinkHelper = new IGrooveUICommandContainerListener2_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnCommand2Delegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnCommand2(IGrooveUICommandContainerListener2_OnCommand2EventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        IGrooveUICommandContainerListener2_SinkHelper sinkHelper = (IGrooveUICommandContainerListener2_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if (sinkHelper.m_OnCommand2Delegate != null && sinkHelper.m_OnCommand2Delegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            // The shared connection point stays alive while helpers for any of the
                            // three events remain in the list.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // nCount counts helpers for all three events, so the connection point
                            // is released only when no handler of any kind remains.
                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client side to start listen to source event.
        public void add_OnUpdateCommandState2(IGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler value)
        {
            // Same as add_OnCommand2, for command state updates.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                IGrooveUICommandContainerListener2_SinkHelper sinkHelper = new IGrooveUICommandContainerListener2_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnUpdateCommandState2Delegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnUpdateCommandState2(IGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        IGrooveUICommandContainerListener2_SinkHelper sinkHelper = (IGrooveUICommandContainerListener2_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Helpers for the other two events hold a null delegate here and are
                        // skipped.
                        if (sinkHelper.m_OnUpdateCommandState2Delegate != null && sinkHelper.m_OnUpdateCommandState2Delegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client side to start listen to source event.
        public void add_OnUpdateContainerState2(IGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler value)
        {
            // Same as add_OnCommand2, for container state updates.
            System.Threading.Monitor.Enter(this);
            try
            {
                // first ask the connection point container to find our connection point.
                if (m_ConnectionPoint == null)
                    Init();

                // initialize SinkHelper.
                // this sink helper will initialize some variable and also be used as "cookie" to Advise/unAdvise. 
                IGrooveUICommandContainerListener2_SinkHelper sinkHelper = new IGrooveUICommandContainerListener2_SinkHelper();
                int cookie = 0;

                // call Advise to start listening.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;

                // connection is succeful, add delegate into array.
                sinkHelper.m_OnUpdateContainerState2Delegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // method is called by the client to stop listen to source event.
        public void remove_OnUpdateContainerState2(IGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nIndex = 0;
                    int nCount = m_aEventSinkHelpers.Count;
                    while (nIndex < nCount)
                    {
                        IGrooveUICommandContainerListener2_SinkHelper sinkHelper = (IGrooveUICommandContainerListener2_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Only the first helper with an equal container-state delegate is removed.
                        if (sinkHelper.m_OnUpdateContainerState2Delegate != null && sinkHelper.m_OnUpdateContainerState2Delegate.Equals(value))
                        {
                            // remove it from array and use the Unadvise to stop listening.
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (nCount <= 1)
                            {
                                // we're done with the connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        nIndex++;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The argument must implement IConnectionPointContainer or the cast throws
        /// InvalidCastException.
        /// </summary>
        public IGrooveUICommandContainerListener2_EventProvider(Object objee)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objee;
        }

        /// <summary>
        /// Finalization is suppressed before cleanup so it does not run a second time.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            Finalize();
        }
    }
}
