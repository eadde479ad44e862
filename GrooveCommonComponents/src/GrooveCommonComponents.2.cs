/*
 * Connects COM connection-point events to .NET delegates for a combo box and a list view, and
 * forwards image file-drop callbacks to delegates. Each event provider receives the COM object as
 * an IConnectionPointContainer and looks up one connection point by interface ID on the first
 * subscription. For every handler added, it creates a fresh sink helper, advises it on that point,
 * and keeps it, with its cookie, in one list shared by all of the provider's events. Removing a
 * handler unadvises the first helper holding an equal delegate. When that helper was the only one
 * left, the connection point is released and the next subscription starts over. The sink helpers
 * implement the COM sink interfaces and pass each callback to their matching delegate field, doing
 * nothing when that field is null.
 */
using System;
using Microsoft.Win32;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;
[assembly: AssemblyVersionAttribute("1.0.0.0")]
namespace GrooveCommonComponents
{
    internal sealed partial class IGrooveComboBoxSink_EventProvider : IGrooveComboBoxSink_Event, System.IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the sink interface whose IID is built from the byte
        /// array below, and starts a new, empty helper list. The add methods call it under the
        /// lock, and only when m_ConnectionPoint is null: on first use, or after the last helper
        /// was removed. If FindConnectionPoint throws, the assignment below is skipped and
        /// m_ConnectionPoint stays null, so the next add simply tries again.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPointRaw = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes and throws ArgumentException
            // for any other length.
            System.Guid riid = new System.Guid(new System.Byte[] { 208, 178, 174, 105, 92, 236, 210, 17, 182, 215, 0, 80, 4, 104, 97, 227 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPointRaw);
            m_ConnectionPoint = pConnectionPointRaw;
            // Whenever Init runs, the old list is already null, because it was never created or
            // was cleared together with the connection point in a remove. So no advised helper is
            // dropped by replacing it here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Gives each subscription its own sink helper and its own advise cookie instead of
        /// combining delegates. Adding the same handler twice therefore creates two helpers and two
        /// COM advises. The lock on this serializes every add and remove of this provider, which
        /// all share m_ConnectionPoint and m_aEventSinkHelpers.
        /// </summary>
        public void add_OnSelectionChange(IGrooveComboBoxSink_OnSelectionChangeEventHandler handler)
        {
            lock (this)
            {
                // A null connection point means no helper is advised, either because this is the
                // first use or because the last helper was removed, so the point is looked up
                // again.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                IGrooveComboBoxSink_SinkHelper eventSinkHelper = new IGrooveComboBoxSink_SinkHelper();
                // Starts at 0 and is overwritten by Advise through the out parameter.
                int dwCookie = new int();
                // Advise hands the new helper to the COM source as a sink and returns the cookie
                // that Unadvise needs later. If Advise throws, nothing is added to the list.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // Only this delegate field is set on the new helper, and the matching remove
                // method finds the helper by comparing against it.
                eventSinkHelper.m_OnSelectionChangeDelegate = handler;

                // The list holds helpers for every event of this provider, not just this one.
                // Removal searches it for the cookie, and its count decides when the connection
                // point is released.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Scans the shared list for the first helper whose selection-change delegate equals the
        /// handler, using delegate equality (same target and method), and unadvises it by its
        /// cookie. One call removes at most one helper, so a handler added twice needs two removes.
        /// An unknown handler, or a call while the list is null, does nothing.
        /// </summary>
        public void remove_OnSelectionChange(IGrooveComboBoxSink_OnSelectionChangeEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // cnt is the count before removal and covers helpers of all events. For
                    // example, with one selection-change helper and one drop-down helper, cnt is
                    // 2, so removing the selection handler keeps the connection point open for the
                    // drop-down one.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        IGrooveComboBoxSink_SinkHelper eventSinkHelper = (IGrooveComboBoxSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnSelectionChangeDelegate) && (eventSinkHelper.m_OnSelectionChangeDelegate.Equals(handler)))
                        {
                            // RemoveAt shifts later items down, which does not matter because the
                            // loop always breaks right after a match.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // More than one helper before this removal means at least one is still
                            // advised, so the connection point has to stay.
                            if (cnt > 1)
                                break;

                            // Reached only when cnt was 1, so the list is now empty. The wrapper's
                            // reference to the connection point is released and both fields are
                            // nulled, which makes the next add call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same subscription steps as the selection-change add, with the handler stored in the
        /// helper's drop-down field. The helper joins the same list, so drop-down and
        /// selection-change subscriptions share one connection point.
        /// </summary>
        public void add_OnDropDown(IGrooveComboBoxSink_OnDropDownEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                IGrooveComboBoxSink_SinkHelper eventSinkHelper = new IGrooveComboBoxSink_SinkHelper();
                int dwCookie = new int();
                // Each subscription is a separate advise. With three handlers added across any of
                // this provider's events, the source holds three sinks, each with its own cookie.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnDropDownDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Matches only on the drop-down field. Helpers created for other events have a null
        /// drop-down field and are skipped by the null check before Equals is called.
        /// </summary>
        public void remove_OnDropDown(IGrooveComboBoxSink_OnDropDownEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // Worked case with only two drop-down helpers: removing one sees cnt 2,
                    // unadvises it and breaks, keeping one helper and the connection point.
                    // Removing the second then sees cnt 1 and releases the point.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        IGrooveComboBoxSink_SinkHelper eventSinkHelper = (IGrooveComboBoxSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnDropDownDelegate) && (eventSinkHelper.m_OnDropDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            // After this, the only COM reference the provider keeps is the
                            // container.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Connects on first use like the other add methods, then advises a helper that carries
        /// only the close-up handler.
        /// </summary>
        public void add_OnComboBoxCloseUp(IGrooveComboBoxSink_OnComboBoxCloseUpEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                IGrooveComboBoxSink_SinkHelper eventSinkHelper = new IGrooveComboBoxSink_SinkHelper();
                int dwCookie = new int();
                // If Advise throws here, the connection point found by Init stays cached with an
                // empty list, and a later add reuses it without calling Init.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnComboBoxCloseUpDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Same single-match removal as the other remove methods, keyed on the close-up delegate
        /// field.
        /// </summary>
        public void remove_OnComboBoxCloseUp(IGrooveComboBoxSink_OnComboBoxCloseUpEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        IGrooveComboBoxSink_SinkHelper eventSinkHelper = (IGrooveComboBoxSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnComboBoxCloseUpDelegate) && (eventSinkHelper.m_OnComboBoxCloseUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // cnt > 1 means at least one other helper of any event is still
                            // advised after this removal.
                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an edit-change handler through its own advised helper. Holding the lock keeps
        /// the m_ConnectionPoint check and the list append from interleaving with a concurrent
        /// remove that could null both fields.
        /// </summary>
        public void add_OnComboBoxEditChange(IGrooveComboBoxSink_OnComboBoxEditChangeEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                IGrooveComboBoxSink_SinkHelper eventSinkHelper = new IGrooveComboBoxSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnComboBoxEditChangeDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removes at most one helper per call: the earliest added among those whose edit-change
        /// delegate equals the handler.
        /// </summary>
        public void remove_OnComboBoxEditChange(IGrooveComboBoxSink_OnComboBoxEditChangeEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        IGrooveComboBoxSink_SinkHelper eventSinkHelper = (IGrooveComboBoxSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnComboBoxEditChangeDelegate) && (eventSinkHelper.m_OnComboBoxEditChangeDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling the list also makes later remove calls return immediately
                            // without scanning until an add reconnects.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Advises a new helper for a set-focus handler. The connection point is reused when other
        /// subscriptions already opened it.
        /// </summary>
        public void add_OnComboBoxSetFocus(IGrooveComboBoxSink_OnComboBoxSetFocusEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                IGrooveComboBoxSink_SinkHelper eventSinkHelper = new IGrooveComboBoxSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnComboBoxSetFocusDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Unadvises the first helper with an equal set-focus delegate. The connection point is
        /// released only if that helper was the last one in the shared list.
        /// </summary>
        public void remove_OnComboBoxSetFocus(IGrooveComboBoxSink_OnComboBoxSetFocusEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        IGrooveComboBoxSink_SinkHelper eventSinkHelper = (IGrooveComboBoxSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnComboBoxSetFocusDelegate) && (eventSinkHelper.m_OnComboBoxSetFocusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Advises a new helper for a kill-focus handler, storing the cookie on the helper so the
        /// matching remove can unadvise it.
        /// </summary>
        public void add_OnComboBoxKillFocus(IGrooveComboBoxSink_OnComboBoxKillFocusEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                IGrooveComboBoxSink_SinkHelper eventSinkHelper = new IGrooveComboBoxSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnComboBoxKillFocusDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Kill-focus counterpart of the other remove methods. Passing a handler that was never
        /// added leaves the list and the connection point untouched.
        /// </summary>
        public void remove_OnComboBoxKillFocus(IGrooveComboBoxSink_OnComboBoxKillFocusEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        IGrooveComboBoxSink_SinkHelper eventSinkHelper = (IGrooveComboBoxSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnComboBoxKillFocusDelegate) && (eventSinkHelper.m_OnComboBoxKillFocusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            // The connection point is released only after its last Unadvise, so no
                            // cookie is left pointing at a released wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer. No connection point is looked up until the first
        /// add.
        /// </summary>
        public IGrooveComboBoxSink_EventProvider(Object pContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        /// <summary>
        /// Runs the class's Finalize directly, then calls GC.SuppressFinalize so the garbage
        /// collector does not run the finalizer a second time for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The COM object whose events are exposed; it is set once in the constructor and read only
        /// by Init.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every advised helper of this provider across all its events, in subscription order. It
        /// is null before the first add and after the last remove.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the sink interface. The add methods treat null as "not connected"
        /// and call Init.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    /// <summary>
    /// COM sink for the list-view events. The list-view provider advises one instance per
    /// subscription and sets one delegate field on it. ClassInterface(None) stops COM from seeing a
    /// generated class interface, so the source reaches it only through DGrooveListViewSink, and
    /// FHidden marks it hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveListViewSink_SinkHelper : DGrooveListViewSink
    {
        /// <summary>
        /// One delegate field per sink method. The provider sets exactly one on each instance, and
        /// its remove methods compare handlers against that field.
        /// </summary>
        public DGrooveListViewSink_OnListViewSelectionChangedEventHandler m_OnListViewSelectionChangedDelegate;
        public DGrooveListViewSink_OnListViewCheckChangedEventHandler m_OnListViewCheckChangedDelegate;
        public DGrooveListViewSink_OnListViewColumnClickEventHandler m_OnListViewColumnClickDelegate;
        public DGrooveListViewSink_OnListViewItemDeleteEventHandler m_OnListViewItemDeleteDelegate;
        public DGrooveListViewSink_OnListViewItemInsertedEventHandler m_OnListViewItemInsertedDelegate;
        public DGrooveListViewSink_OnListViewItemActivatedEventHandler m_OnListViewItemActivatedDelegate;
        public DGrooveListViewSink_OnListViewItemDblClickEventHandler m_OnListViewItemDblClickDelegate;
        /// <summary>
        /// Cookie returned by Advise for this instance. It stays 0 until the provider stores the
        /// real value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the name, item index and selected flag to the handler, and returns without
        /// effect when no selection handler is attached, as on helpers advised for other events.
        /// </summary>
        public void OnListViewSelectionChanged(String bstrName, int lItemIndex, bool bSelected)
        {
            if (null != m_OnListViewSelectionChangedDelegate)
            {
                m_OnListViewSelectionChangedDelegate(bstrName, lItemIndex, bSelected);
                return;
            }
            return;
        }
        /// <summary>
        /// The source may call this on any advised helper. Only a helper whose check-changed field
        /// is set passes the name, index and checked flag on; the others return at once.
        /// </summary>
        public void OnListViewCheckChanged(String bstrName, int lItemIndex, bool bChecked)
        {
            if (null != m_OnListViewCheckChangedDelegate)
            {
                m_OnListViewCheckChangedDelegate(bstrName, lItemIndex, bChecked);
                return;
            }
            return;
        }
        /// <summary>
        /// Passes the column index to the handler unchanged, together with the name.
        /// </summary>
        public void OnListViewColumnClick(String bstrName, int lColumnIndex)
        {
            if (null != m_OnListViewColumnClickDelegate)
            {
                m_OnListViewColumnClickDelegate(bstrName, lColumnIndex);
                return;
            }
            return;
        }
        /// <summary>
        /// Forwards a deletion notice with the name and index. Helpers subscribed for other events
        /// ignore it.
        /// </summary>
        public void OnListViewItemDelete(String bstrName, int lIndex)
        {
            if (null != m_OnListViewItemDeleteDelegate)
            {
                m_OnListViewItemDeleteDelegate(bstrName, lIndex);
                return;
            }
            return;
        }
        /// <summary>
        /// Forwards an insertion notice with the name and index when an inserted handler is
        /// attached.
        /// </summary>
        public void OnListViewItemInserted(String bstrName, int lIndex)
        {
            if (null != m_OnListViewItemInsertedDelegate)
            {
                m_OnListViewItemInsertedDelegate(bstrName, lIndex);
                return;
            }
            return;
        }
        /// <summary>
        /// Forwards item activation to the handler when one is attached, and otherwise returns
        /// without effect.
        /// </summary>
        public void OnListViewItemActivated(String bstrName, int lIndex)
        {
            if (null != m_OnListViewItemActivatedDelegate)
            {
                m_OnListViewItemActivatedDelegate(bstrName, lIndex);
                return;
            }
            return;
        }
        /// <summary>
        /// Forwards a double click with the name and index to the handler when one is attached.
        /// </summary>
        public void OnListViewItemDblClick(String bstrName, int lIndex)
        {
            if (null != m_OnListViewItemDblClickDelegate)
            {
                m_OnListViewItemDblClickDelegate(bstrName, lIndex);
                return;
            }
            return;
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the list-view provider, can create
        /// helpers. All delegates start null and the cookie starts at 0 until the provider fills
        /// them in after Advise.
        /// </summary>
        internal DGrooveListViewSink_SinkHelper()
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
    internal sealed partial class DGrooveListViewSink_EventProvider : DGrooveListViewSink_Event, System.IDisposable
    {
        /// <summary>
        /// Finds this provider's connection point by its own IID and starts a new helper list. It
        /// runs only from an add method while m_ConnectionPoint is null.
        /// </summary>
        void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPointRaw = null;
            // A different IID from the combo-box provider, so each provider attaches to its own
            // connection point on its container.
            System.Guid riid = new System.Guid(new System.Byte[] { 178, 170, 240, 68, 156, 180, 145, 67, 134, 247, 241, 146, 176, 142, 173, 59 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPointRaw);
            m_ConnectionPoint = pConnectionPointRaw;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Advises a separate DGrooveListViewSink_SinkHelper for each list-view subscription. This
        /// provider's seven event kinds share one list and one connection point.
        /// </summary>
        public void add_OnListViewSelectionChanged(DGrooveListViewSink_OnListViewSelectionChangedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveListViewSink_SinkHelper eventSinkHelper = new DGrooveListViewSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnListViewSelectionChangedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Unadvises the first helper whose selection-changed delegate equals the handler. Other
        /// helpers stay advised, and the point is released only when the list held just that one
        /// helper.
        /// </summary>
        public void remove_OnListViewSelectionChanged(DGrooveListViewSink_OnListViewSelectionChangedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        DGrooveListViewSink_SinkHelper eventSinkHelper = (DGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnListViewSelectionChangedDelegate) && (eventSinkHelper.m_OnListViewSelectionChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a check-changed handler. The first subscription of any kind triggers Init.
        /// </summary>
        public void add_OnListViewCheckChanged(DGrooveListViewSink_OnListViewCheckChangedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveListViewSink_SinkHelper eventSinkHelper = new DGrooveListViewSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnListViewCheckChangedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one matching check-changed helper. With, say, a check-changed and a column-click
        /// helper present, cnt is 2 and the connection point stays open.
        /// </summary>
        public void remove_OnListViewCheckChanged(DGrooveListViewSink_OnListViewCheckChangedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        DGrooveListViewSink_SinkHelper eventSinkHelper = (DGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnListViewCheckChangedDelegate) && (eventSinkHelper.m_OnListViewCheckChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a column-click subscription as its own advised helper and records its cookie.
        /// </summary>
        public void add_OnListViewColumnClick(DGrooveListViewSink_OnListViewColumnClickEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveListViewSink_SinkHelper eventSinkHelper = new DGrooveListViewSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnListViewColumnClickDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Finds the column-click helper by delegate equality and unadvises it by the cookie stored
        /// at subscription time.
        /// </summary>
        public void remove_OnListViewColumnClick(DGrooveListViewSink_OnListViewColumnClickEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        DGrooveListViewSink_SinkHelper eventSinkHelper = (DGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnListViewColumnClickDelegate) && (eventSinkHelper.m_OnListViewColumnClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an item-delete handler through a new advised helper.
        /// </summary>
        public void add_OnListViewItemDelete(DGrooveListViewSink_OnListViewItemDeleteEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveListViewSink_SinkHelper eventSinkHelper = new DGrooveListViewSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnListViewItemDeleteDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removes the earliest helper with an equal item-delete delegate and releases the point
        /// when that helper was the last one.
        /// </summary>
        public void remove_OnListViewItemDelete(DGrooveListViewSink_OnListViewItemDeleteEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        DGrooveListViewSink_SinkHelper eventSinkHelper = (DGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnListViewItemDeleteDelegate) && (eventSinkHelper.m_OnListViewItemDeleteDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an item-inserted handler through a new advised helper.
        /// </summary>
        public void add_OnListViewItemInserted(DGrooveListViewSink_OnListViewItemInsertedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveListViewSink_SinkHelper eventSinkHelper = new DGrooveListViewSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnListViewItemInsertedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one matching item-inserted helper. When the list is null, nothing is scanned and
        /// nothing is released.
        /// </summary>
        public void remove_OnListViewItemInserted(DGrooveListViewSink_OnListViewItemInsertedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        DGrooveListViewSink_SinkHelper eventSinkHelper = (DGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnListViewItemInsertedDelegate) && (eventSinkHelper.m_OnListViewItemInsertedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an item-activated handler. Adding the same handler again creates a second
        /// advise.
        /// </summary>
        public void add_OnListViewItemActivated(DGrooveListViewSink_OnListViewItemActivatedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveListViewSink_SinkHelper eventSinkHelper = new DGrooveListViewSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnListViewItemActivatedDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one matching item-activated helper, so two removes are needed to undo two adds
        /// of the same handler.
        /// </summary>
        public void remove_OnListViewItemActivated(DGrooveListViewSink_OnListViewItemActivatedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        DGrooveListViewSink_SinkHelper eventSinkHelper = (DGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnListViewItemActivatedDelegate) && (eventSinkHelper.m_OnListViewItemActivatedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an item double-click handler through a new advised helper.
        /// </summary>
        public void add_OnListViewItemDblClick(DGrooveListViewSink_OnListViewItemDblClickEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveListViewSink_SinkHelper eventSinkHelper = new DGrooveListViewSink_SinkHelper();
                int dwCookie = new int();
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnListViewItemDblClickDelegate = handler;

                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        /// <summary>
        /// Removes one matching double-click helper and, when it was the last helper of any event,
        /// releases the point and nulls both fields.
        /// </summary>
        public void remove_OnListViewItemDblClick(DGrooveListViewSink_OnListViewItemDblClickEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        DGrooveListViewSink_SinkHelper eventSinkHelper = (DGrooveListViewSink_SinkHelper)m_aEventSinkHelpers[i];

                        if ((null != eventSinkHelper.m_OnListViewItemDblClickDelegate) && (eventSinkHelper.m_OnListViewItemDblClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (cnt > 1)
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores the container only; a non-container object makes the cast throw. Lookup is
        /// deferred until the first add.
        /// </summary>
        public DGrooveListViewSink_EventProvider(Object pContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }
        /// <summary>
        /// Runs Finalize directly, then stops the garbage collector from running it again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Container for the list-view events, used only by Init.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared helper list for all seven list-view events. It is null whenever no helper is
        /// advised.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The list-view connection point; null means the next add must call Init.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
    /// <summary>
    /// COM sink for the image file-drop callbacks, with the same forwarding pattern: one delegate
    /// field per callback, each invoked only when set. The attributes hide the class from COM type
    /// browsing and expose only the sink interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveImageDropFileSink_SinkHelper : IGrooveImageDropFileSink
    {
        /// <summary>
        /// These three delegates start null. None is set anywhere in the code shown, so each
        /// callback only runs a handler once one has been assigned.
        /// </summary>
        public IGrooveImageDropFileSink_OnImageDropFileBeginEventHandler m_OnImageDropFileBeginDelegate;
        public IGrooveImageDropFileSink_OnImageDropFileEventHandler m_OnImageDropFileDelegate;
        public IGrooveImageDropFileSink_OnImageDropFileEndEventHandler m_OnImageDropFileEndDelegate;
        /// <summary>
        /// Holds the advise cookie for this instance and is 0 until set.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the element path to the begin handler, or returns without effect when none is
        /// set.
        /// </summary>
        public void OnImageDropFileBegin(String bstrElementPath)
        {
            if (null != m_OnImageDropFileBeginDelegate)
            {
                m_OnImageDropFileBeginDelegate(bstrElementPath);
                return;
            }
            return;
        }
        /// <summary>
        /// Passes both the element path and the file path to the handler as received from the
        /// source.
        /// </summary>
        public void OnImageDropFile(String bstrElementPath, String bstrFilePath)
        {
            if (null != m_OnImageDropFileDelegate)
            {
                m_OnImageDropFileDelegate(bstrElementPath, bstrFilePath);
                return;
            }
            return;
        }
        /// <summary>
        /// Forwards the element path to the end handler when one is set.
        /// </summary>
        public void OnImageDropFileEnd(String bstrElementPath)
        {
            if (null != m_OnImageDropFileEndDelegate)
            {
                m_OnImageDropFileEndDelegate(bstrElementPath);
                return;
            }
            return;
        }

        /// <summary>
        /// Internal, so only this assembly can create instances. The cookie and all three delegates
        /// start cleared.
        /// </summary>
        internal IGrooveImageDropFileSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnImageDropFileBeginDelegate = null;
            m_OnImageDropFileDelegate = null;
            m_OnImageDropFileEndDelegate = null;
        }
    }
}
