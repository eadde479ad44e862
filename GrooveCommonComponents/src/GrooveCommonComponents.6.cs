/*
 * Bridges COM connection-point events from a tree control source and from a UI command source to
 * .NET delegates. Each event provider keeps the source's connection-point container. The first
 * handler added to any of its events looks up the connection point by a fixed interface ID. Every
 * add then creates a new sink helper, advises it on that connection point, and stores the returned
 * cookie with the one delegate the helper carries. The source calls the helpers' interface
 * methods, and each method forwards only when its own delegate is set. Removing a handler
 * unadvises the first helper holding an equal delegate, and when the last helper goes, the
 * provider releases the connection point so a later add starts over.
 */
namespace GrooveCommonComponents
{
    /// <summary>
    /// Sink object handed to the tree control's connection point. With no class interface, COM
    /// callers reach it only through IGrooveTreeCtrlSink, and the type library marks it hidden. The
    /// provider creates one instance per handler added and sets only one of its delegate fields.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGrooveTreeCtrlSink_SinkHelper : GrooveCommonComponents.IGrooveTreeCtrlSink
    {
        /// <summary>
        /// One delegate field per sink method. The provider fills just one per helper and leaves
        /// the rest null, so every other callback on that helper does nothing.
        /// </summary>
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler m_OnTreeCtrlItemExpansionStartDelegate;
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler m_OnTreeCtrlItemExpansionEndDelegate;
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler m_OnTreeCtrlLabelEditStartDelegate;
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler m_OnTreeCtrlLabelEditEndDelegate;
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler m_OnTreeCtrlSelectionChangeStartDelegate;
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler m_OnTreeCtrlSelectionChangeEndDelegate;
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler m_OnTreeCtrlDeleteItemDelegate;
        public GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler m_OnTreeCtrlContextMenuDelegate;
        /// <summary>
        /// Cookie that IConnectionPoint.Advise returned for this helper. The provider passes it
        /// back to Unadvise to disconnect exactly this sink. It stays zero until the provider
        /// stores it after advising.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The source calls this on every advised helper, including helpers added for other events.
        /// The null check makes those helpers ignore it, and only the helper carrying an
        /// expansion-start delegate forwards the three arguments unchanged.
        /// </summary>
        public void OnTreeCtrlItemExpansionStart(string bstrRelatedContextID, string bstrTreeItemID, GrooveCommonComponents.GrooveTreeCtrlExpandOrder eExpandOrder)
        {
            if (m_OnTreeCtrlItemExpansionStartDelegate != null) m_OnTreeCtrlItemExpansionStartDelegate(bstrRelatedContextID, bstrTreeItemID, eExpandOrder);
        }
        public void OnTreeCtrlItemExpansionEnd(string bstrRelatedContextID, string bstrTreeItemID, GrooveCommonComponents.GrooveTreeCtrlExpandOrder eExpandOrder)
        {
            if (m_OnTreeCtrlItemExpansionEndDelegate != null) m_OnTreeCtrlItemExpansionEndDelegate(bstrRelatedContextID, bstrTreeItemID, eExpandOrder);
        }
        /// <summary>
        /// The handler receives the same IGrooveEventResult reference the source passed in, so the
        /// handler and the source share that object.
        /// </summary>
        public void OnTreeCtrlLabelEditStart(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemDisplayName, GrooveMiscServices.IGrooveEventResult pReturnCode)
        {
            if (m_OnTreeCtrlLabelEditStartDelegate != null) m_OnTreeCtrlLabelEditStartDelegate(bstrRelatedContextID, bstrTreeItemID, bstrTreeItemDisplayName, pReturnCode);
        }
        public void OnTreeCtrlLabelEditEnd(string bstrRelatedContextID, string bstrTreeItemID, string bstrNewTreeItemDisplayName, GrooveMiscServices.IGrooveEventResult pReturnCode)
        {
            if (m_OnTreeCtrlLabelEditEndDelegate != null) m_OnTreeCtrlLabelEditEndDelegate(bstrRelatedContextID, bstrTreeItemID, bstrNewTreeItemDisplayName, pReturnCode);
        }
        /// <summary>
        /// Forwards all five arguments in their original order. Helpers added for other events skip
        /// this call because this delegate field is null on them.
        /// </summary>
        public void OnTreeCtrlSelectionChangeStart(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemIDPublicKey, GrooveCommonComponents.GrooveSelectionChangeActionTrigger eSelectionChangeActionTrigger, GrooveMiscServices.IGrooveEventResult pReturnCode)
        {
            if (m_OnTreeCtrlSelectionChangeStartDelegate != null) m_OnTreeCtrlSelectionChangeStartDelegate(bstrRelatedContextID, bstrTreeItemID, bstrTreeItemIDPublicKey, eSelectionChangeActionTrigger, pReturnCode);
        }
        public void OnTreeCtrlSelectionChangeEnd(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemIDPublicKey, GrooveCommonComponents.GrooveSelectionChangeActionTrigger eSelectionChangeActionTrigger)
        {
            if (m_OnTreeCtrlSelectionChangeEndDelegate != null) m_OnTreeCtrlSelectionChangeEndDelegate(bstrRelatedContextID, bstrTreeItemID, bstrTreeItemIDPublicKey, eSelectionChangeActionTrigger);
        }
        /// <summary>
        /// Forwards only the context and item IDs; this callback carries nothing else.
        /// </summary>
        public void OnTreeCtrlDeleteItem(string bstrRelatedContextID, string bstrTreeItemID)
        {
            if (m_OnTreeCtrlDeleteItemDelegate != null) m_OnTreeCtrlDeleteItemDelegate(bstrRelatedContextID, bstrTreeItemID);
        }
        /// <summary>
        /// xPos and yPos pass through as 16-bit values with no conversion or range check.
        /// </summary>
        public void OnTreeCtrlContextMenu(string bstrRelatedContextID, string bstrTreeItemID, short xPos, short yPos)
        {
            if (m_OnTreeCtrlContextMenuDelegate != null) m_OnTreeCtrlContextMenuDelegate(bstrRelatedContextID, bstrTreeItemID, xPos, yPos);
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the event providers, can create
        /// helpers. Every field starts cleared, and the provider sets the cookie and one delegate
        /// right after Advise.
        /// </summary>
        internal IGrooveTreeCtrlSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTreeCtrlItemExpansionStartDelegate = null;
            m_OnTreeCtrlItemExpansionEndDelegate = null;
            m_OnTreeCtrlLabelEditStartDelegate = null;
            m_OnTreeCtrlLabelEditEndDelegate = null;
            m_OnTreeCtrlSelectionChangeStartDelegate = null;
            m_OnTreeCtrlSelectionChangeEndDelegate = null;
            m_OnTreeCtrlDeleteItemDelegate = null;
            m_OnTreeCtrlContextMenuDelegate = null;
        }
    }
    internal sealed partial class IGrooveTreeCtrlSink_EventProvider : GrooveCommonComponents.IGrooveTreeCtrlSink_Event, System.IDisposable
    {
        /// <summary>
        /// Source object given to the constructor. Init asks it for the connection point, and the
        /// provider keeps it for its whole lifetime so Init can run again after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every helper currently advised, across all eight events of this provider. It is null
        /// before the first add and again after the last remove, and the remove accessors treat
        /// null as nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the sink interface. Null also means "not set up", which each add
        /// accessor checks before it calls Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point and starts a fresh helper list. An add accessor calls it
        /// under the lock whenever no connection point is held, so it runs on the first
        /// subscription and again after the last handler was removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface ID of the sink interface whose connection point is requested, built from
            // its 16-byte form.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                    0x3A,
                                    0xDF,
                                    0x24,
                                    0x3E,
                                    0x95,
                                    0x52,
                                    0x9B,
                                    0x45,
                                    0xBC,
                                    0x50,
                                    0x2C,
                                    0x2,
                                    0x67,
                                    0xFD,
                                    0x9D,
                                    0x0});
            // The connection point comes back through the out parameter. The field is assigned
            // only after the call returns, so a failed lookup leaves the field null.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // Creates a new empty list each time Init runs, replacing any earlier one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add opens a separate COM connection rather than combining delegates. Adding the
        /// same delegate twice advises two helpers, so the handler runs twice per event.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler OnTreeCtrlItemExpansionStart
        {
            add
            {
                // Locking on the provider serializes every add and remove accessor of every event,
                // so Init, Advise and list changes cannot interleave.
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    // Advise registers the helper with the source and returns its cookie. The
                    // delegate is stored afterwards, so an event that arrives in between hits the
                    // helper's null check and is dropped. If Advise throws, the helper is never
                    // added to the list.
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlItemExpansionStartDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            // Removes only the first helper whose expansion-start delegate equals value, so a
            // delegate added twice needs two removes. A value that was never added, or null,
            // matches nothing and changes nothing.
            remove
            {
                lock (this)
                {
                    // A null list means nothing is connected: either no handler was ever added, or
                    // the last one was removed and the connection point released.
                    if (null == m_aEventSinkHelpers)
                        return;
                    // cnt is taken before removal and counts helpers for every event of this
                    // provider, not just this one.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers added for other events have this field null and are skipped.
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method still matches.
                        if ((null != tmpSinkHelper.m_OnTreeCtrlItemExpansionStartDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlItemExpansionStartDelegate.Equals(value)))
                        {
                            // The helper leaves the list before Unadvise. The index stays valid
                            // because the loop breaks right after this match.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // cnt was counted before RemoveAt, so a cnt of 1 means the list is now
                            // empty. Example: with one expansion-start and one label-edit-end
                            // handler, removing expansion start sees cnt 2 and keeps the
                            // connection. Removing the other then sees cnt 1 and tears down.
                            if (cnt <= 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Clearing both fields then makes the next add call Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same add and remove pattern as the expansion-start event, keyed on each helper's
        /// expansion-end delegate field.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler OnTreeCtrlItemExpansionEnd
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlItemExpansionEndDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnTreeCtrlItemExpansionEndDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlItemExpansionEndDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie stored when this particular helper was
                            // advised, so other helpers stay connected.
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same pattern, keyed on the label-edit-start delegate field. The handler gets the
        /// source's result object through the helper.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler OnTreeCtrlLabelEditStart
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlLabelEditStartDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnTreeCtrlLabelEditStartDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlLabelEditStartDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same pattern, keyed on the label-edit-end delegate field.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler OnTreeCtrlLabelEditEnd
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlLabelEditEndDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnTreeCtrlLabelEditEndDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlLabelEditEndDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same pattern, keyed on the selection-change-start delegate field.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler OnTreeCtrlSelectionChangeStart
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlSelectionChangeStartDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnTreeCtrlSelectionChangeStartDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlSelectionChangeStartDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same pattern, keyed on the selection-change-end delegate field.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler OnTreeCtrlSelectionChangeEnd
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlSelectionChangeEndDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnTreeCtrlSelectionChangeEndDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlSelectionChangeEndDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same pattern, keyed on the delete-item delegate field.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler OnTreeCtrlDeleteItem
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlDeleteItemDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnTreeCtrlDeleteItemDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlDeleteItemDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same pattern, keyed on the context-menu delegate field.
        /// </summary>
        public event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler OnTreeCtrlContextMenu
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnTreeCtrlContextMenuDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveTreeCtrlSink_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnTreeCtrlContextMenuDelegate) && (true == tmpSinkHelper.m_OnTreeCtrlContextMenuDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // As in every remove accessor, teardown happens only when the removed
                            // helper was the last one of any event.
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Stores the container only; no connection is made until the first handler is added. The
        /// cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IGrooveTreeCtrlSink_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        #region IDisposable Members
        /// <summary>
        /// Runs Finalize directly, then tells the garbage collector not to finalize this instance,
        /// so that cleanup is not repeated later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
    /// <summary>
    /// Sink object handed to the UI command listener's connection point. It is reachable through
    /// IGrooveUICommandListener only and hidden in the type library. The provider creates one
    /// instance per handler added.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveUICommandListener_SinkHelper : GrooveUIFramework.IGrooveUICommandListener
    {
        /// <summary>
        /// Only one of these two delegates is set on any helper; the other stays null.
        /// </summary>
        public GrooveCommonComponents.IGrooveUICommandListener_OnCommandEventHandler m_OnCommandDelegate;
        public GrooveCommonComponents.IGrooveUICommandListener_OnUpdateCommandStateEventHandler m_OnUpdateCommandStateDelegate;
        /// <summary>
        /// Cookie from Advise, later passed to Unadvise to disconnect this helper alone.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the command object unchanged. Helpers added for OnUpdateCommandState have this
        /// delegate null and ignore the call.
        /// </summary>
        public void OnCommand(GrooveUIFramework.IGrooveUICommand pUICommand)
        {
            if (m_OnCommandDelegate != null) m_OnCommandDelegate(pUICommand);
        }
        /// <summary>
        /// Same forwarding for command-state updates. Helpers added for OnCommand ignore it.
        /// </summary>
        public void OnUpdateCommandState(GrooveUIFramework.IGrooveUICommand pUICommand)
        {
            if (m_OnUpdateCommandStateDelegate != null) m_OnUpdateCommandStateDelegate(pUICommand);
        }
        /// <summary>
        /// Starts with no delegates and a zero cookie. The provider fills both right after
        /// advising.
        /// </summary>
        internal IGrooveUICommandListener_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCommandDelegate = null;
            m_OnUpdateCommandStateDelegate = null;
        }
    }
    internal sealed partial class IGrooveUICommandListener_EventProvider : GrooveCommonComponents.IGrooveUICommandListener_Event, System.IDisposable
    {
        /// <summary>
        /// Source object whose connection-point container is queried the first time a handler is
        /// added, and again after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for both events in one list. It is null when nothing is connected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs, and null again after the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same lazy lookup as the tree control provider, but for the UI command listener's
        /// interface ID below.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface ID of the UI command listener, in its 16-byte form.
            System.Guid tmpIID = new System.Guid(new byte[] {
                                    0x22,
                                    0x18,
                                    0x82,
                                    0xDB,
                                    0x76,
                                    0x5C,
                                    0x15,
                                    0x42,
                                    0xA5,
                                    0xB4,
                                    0x40,
                                    0x8D,
                                    0x29,
                                    0xF9,
                                    0xC5,
                                    0x52});
            // Lookup result arrives through the out parameter and is stored next.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each add advises one new helper that carries only the OnCommand delegate, under the
        /// provider lock.
        /// </summary>
        public event GrooveCommonComponents.IGrooveUICommandListener_OnCommandEventHandler OnCommand
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveUICommandListener_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveUICommandListener_SinkHelper();
                    int dwCookie = 0;
                    // Registration comes first, then the cookie and delegate are stored. An event
                    // raised in between finds a null delegate and does nothing.
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnCommandDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            // Removes the first helper whose OnCommand delegate equals value. Null or unknown
            // values leave everything as it was.
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    // The count covers helpers for both events, so the connection point survives
                    // while any OnUpdateCommandState handler remains.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveUICommandListener_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveUICommandListener_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != tmpSinkHelper.m_OnCommandDelegate) && (true == tmpSinkHelper.m_OnCommandDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // A cnt of 1 before removal means the list is now empty, so the
                            // connection point is released and the next add reinitializes it.
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Same pattern as OnCommand, keyed on each helper's OnUpdateCommandState delegate.
        /// </summary>
        public event GrooveCommonComponents.IGrooveUICommandListener_OnUpdateCommandStateEventHandler OnUpdateCommandState
        {
            add
            {
                lock (this)
                {
                    if (null == m_ConnectionPoint)
                        Init();
                    GrooveCommonComponents.IGrooveUICommandListener_SinkHelper tmpSinkHelper = new GrooveCommonComponents.IGrooveUICommandListener_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                    tmpSinkHelper.m_dwCookie = dwCookie;
                    tmpSinkHelper.m_OnUpdateCommandStateDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (null == m_aEventSinkHelpers)
                        return;
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < cnt)
                    {
                        GrooveCommonComponents.IGrooveUICommandListener_SinkHelper tmpSinkHelper = (GrooveCommonComponents.IGrooveUICommandListener_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers added for OnCommand have this field null and are passed over.
                        if ((null != tmpSinkHelper.m_OnUpdateCommandStateDelegate) && (true == tmpSinkHelper.m_OnUpdateCommandStateDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Tears down only when this was the last helper of either event.
                            if (cnt <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        /// Keeps the container for later lookups; the cast fails with InvalidCastException if the
        /// object lacks IConnectionPointContainer.
        /// </summary>
        public IGrooveUICommandListener_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        #region IDisposable Members
        /// <summary>
        /// Calls Finalize directly, then suppresses finalization so the garbage collector will not
        /// run it a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
