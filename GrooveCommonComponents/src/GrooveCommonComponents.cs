#pragma warning disable 1591

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices;
    using GrooveComponents;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>
    /// ComConnectionPointContainerWrapper is a proxy that provides IConnectionPoint wrappers for IConnectionPoints. This
    /// one is for DGrooveContactStoreContactListEngineSink interface
    /// </summary>
    internal sealed partial class DGrooveContactStoreContactListEngineSink_EventProvider
        : DGrooveContactStoreContactListEngineSink_Event, System.IDisposable
    {
        /// <summary>
        /// wrapped connection point container
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// list to keep track of the event buddies
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// connection point wrapper
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Looks up the connection point for this provider's outgoing interface and starts an empty
        /// helper list. The add_ accessors call it whenever m_ConnectionPoint is null, both before
        /// the first subscription and after the last helper was removed.
        /// </summary>
        private void Init()
        {
            // Receives the connection point that FindConnectionPoint returns through its out
            // parameter.
            IConnectionPoint pCP = null;

            // The 16 bytes are read by the Guid(byte[]) constructor and passed to
            // FindConnectionPoint as the ID of the outgoing interface to connect to. Changing any
            // byte selects a different interface.
            Guid IID = new Guid(new byte[] {0x67, 0x4C, 0xCB, 0x8E, 0xD7, 0xF7, 0xD4, 0x11,
                                                0xB8, 0xE9, 0x00, 0x50, 0xDA, 0xCD, 0x1F, 0x75});
            // FindConnectionPoint is declared without PreserveSig, so a failing HRESULT becomes an
            // exception. In that case neither field below is assigned, m_ConnectionPoint stays
            // null, and the next add_ call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref (IID), out (pCP));
            m_ConnectionPoint = pCP;
            // The list and the connection point are set together here and cleared together when
            // the last helper is removed, so a non-null list always belongs to the current
            // connection point.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnMultipleContactsAdded(DGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler
                                                 value)
        {
            // Locks on the provider instance so that concurrent add and remove calls cannot
            // interleave between the null check, Advise and the list update. The Exit in finally
            // releases the lock even if Init or Advise throws.
            System.Threading.Monitor.Enter(this);

            try
            {
                // m_ConnectionPoint is null before the first subscription and again after the
                // remove_ accessors release it, so this check covers both cases.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveContactStoreContactListEngineSink_SinkHelper EventSinkHelper;
                // This local receives the cookie the COM source assigns to the single connection
                // made below.
                int m_dwCookie = 0;

                // Each subscription gets its own helper and therefore its own Advise connection.
                // Adding three handlers makes three connections, and a handler added twice gets
                // two helpers.
                EventSinkHelper = new DGrooveContactStoreContactListEngineSink_SinkHelper();
                // Advise hands the helper to the COM source before the delegate is stored, so the
                // helper is already connected while its delegate field is still unassigned.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                // The cookie is kept on the helper because Unadvise in the matching remove_
                // accessor needs exactly this value to end this one connection.
                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Only this event's delegate field is set by this accessor, so only
                // remove_OnMultipleContactsAdded looks at this field when searching for the
                // helper.
                EventSinkHelper.m_OnMultipleContactsAddedDelegate = value;

                // The helper is listed only after Advise returns, so an Advise that throws leaves
                // the list unchanged.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnMultipleContactsAdded(DGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler
                                                    value)
        {
            // Takes the same lock as the add_ accessors, so a removal never sees a helper that is
            // only partly added.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveContactStoreContactListEngineSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                // The list is null before any add and after the last helper has been removed; in
                // both cases removal does nothing.
                if (null != m_aEventSinkHelpers)
                {
                    // iSize is the count before anything is removed. Below, it decides whether the
                    // removed helper was the only one left.
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveContactStoreContactListEngineSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches. Only the first match
                        // is removed per call, so a handler added twice needs two removals. A
                        // handler that matches nothing leaves every connection in place.
                        if ((null != EventSinkHelper.m_OnMultipleContactsAddedDelegate) && EventSinkHelper.m_OnMultipleContactsAddedDelegate.Equals(value))
                        {
                            // Removing during the loop does no harm because the loop always breaks
                            // right after a match, so the shifted indices are never visited.
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Ends the COM connection made for this helper, using the cookie
                            // stored when it was added.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // iSize counts helpers for all three events. If two or more existed
                            // before removal, at least one remains and the connection point is
                            // kept. For example, iSize 3 leaves 2 helpers and stops here.
                            if (iSize > 1)
                                break;

                            // Reached only when the removed helper was the sole entry (iSize 1).
                            // The runtime callable wrapper for the connection point is released,
                            // and both fields are nulled so the next add_ runs Init for a fresh
                            // connection point and list.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnMultipleContactsDeleted(DGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler
                                                   value)
        {
            // Follows the same sequence and lock as add_OnMultipleContactsAdded, but stores the
            // delegate in the deleted-contacts field.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Lazy set-up is repeated in every add_ accessor because any of the three events
                // may be the first one subscribed.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveContactStoreContactListEngineSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                // A separate helper and connection per handler, independent of the helpers made
                // for the other two events.
                EventSinkHelper = new DGrooveContactStoreContactListEngineSink_SinkHelper();
                // Each Advise on the shared connection point yields a distinct cookie for this
                // helper.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Only the deleted-contacts delegate is assigned, which is how
                // remove_OnMultipleContactsDeleted later recognises this helper.
                EventSinkHelper.m_OnMultipleContactsDeletedDelegate = value;

                // Listed after Advise succeeds so the list never holds a helper without a cookie
                // from the source.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnMultipleContactsDeleted(DGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler
                                                      value)
        {
            // Mirrors remove_OnMultipleContactsAdded but matches on the deleted-contacts field.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveContactStoreContactListEngineSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                // A null list means no handler for any of the three events is connected, so there
                // is nothing to remove.
                if (null != m_aEventSinkHelpers)
                {
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveContactStoreContactListEngineSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // Helpers created by the other add_ accessors are skipped here, because
                        // those accessors set a different delegate field.
                        if ((null != EventSinkHelper.m_OnMultipleContactsDeletedDelegate) && EventSinkHelper.m_OnMultipleContactsDeletedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Disconnects only this helper; helpers for other events keep their
                            // own connections.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // The connection point is released only when no helper for any event
                            // remains. For example, a single OnContactChanged helper still listed
                            // keeps it alive.
                            if (iSize > 1)
                                break;

                            // Releasing the wrapper and nulling both fields returns the provider
                            // to its initial state, as before the first add.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnContactChanged(DGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler
                                          value)
        {
            // Same pattern as the other add_ accessors, storing the delegate in the
            // contact-changed field.
            System.Threading.Monitor.Enter(this);

            try
            {
                // The connection point may already exist from an earlier subscription to one of
                // the other two events, in which case it is reused.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveContactStoreContactListEngineSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                // A new helper per call, even if the same delegate is already subscribed.
                EventSinkHelper = new DGrooveContactStoreContactListEngineSink_SinkHelper();
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                // The cookie ties this helper to its connection so the remove_ accessor can end
                // exactly this one.
                EventSinkHelper.m_dwCookie = m_dwCookie;
                EventSinkHelper.m_OnContactChangedDelegate = value;

                // The shared list holds helpers for all three events in the order they were added.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnContactChanged(DGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler
                                             value)
        {
            // Removal under the same lock as every other accessor on this provider.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveContactStoreContactListEngineSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                if (null != m_aEventSinkHelpers)
                {
                    // Captured before removal so the count reflects whether other helpers, for any
                    // event, remain.
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveContactStoreContactListEngineSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // The null check skips helpers made for the other events. Equals then
                        // matches by target and method, not by delegate instance.
                        if ((null != EventSinkHelper.m_OnContactChangedDelegate) && EventSinkHelper.m_OnContactChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Uses the cookie saved by add_OnContactChanged for this same helper.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // With other helpers still listed, the shared connection point must
                            // stay open for them.
                            if (iSize > 1)
                                break;

                            // Last helper gone: the wrapper is released and the fields are reset,
                            // so the next add_ runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        public DGrooveContactStoreContactListEngineSink_EventProvider(Object pNonRCWOfParentCCW)
        {
            // The cast queries the passed COM object for IConnectionPointContainer and throws
            // InvalidCastException if it is not supported. No connection point is looked up until
            // the first add_ call.
            m_ConnectionPointContainer = (IConnectionPointContainer)pNonRCWOfParentCCW;
        }

        /// <summary>
        /// pseudo-destructor.  Also for IDispose
        /// </summary>
        public void Dispose()
        {
            // Runs the class's Finalize directly and then tells the garbage collector not to run
            // the finalizer again for this instance.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper class for DGrooveComboBoxSink interface
    /// </summary>
    /// <remarks>
    /// It just provides pass-through methods for the SinkHelpers in order to fire events
    /// up the chain.
    /// </remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveComboBoxSink_SinkHelper : DGrooveComboBoxSink
    {
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public DGrooveComboBoxSink_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public DGrooveComboBoxSink_OnDropDownEventHandler m_OnDropDownDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public DGrooveComboBoxSink_OnComboBoxCloseUpEventHandler m_OnComboBoxCloseUpDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler m_OnComboBoxEditChangeDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public DGrooveComboBoxSink_OnComboBoxSetFocusEventHandler m_OnComboBoxSetFocusDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public DGrooveComboBoxSink_OnComboBoxKillFocusEventHandler m_OnComboBoxKillFocusDelegate;
        /// <summary>
        /// keeps track of the event sink's cookie
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnSelectionChange(string bstrId, string bstrLabel)
        {
            // Called by the COM source through DGrooveComboBoxSink. Since the event provider sets
            // one delegate per helper, only helpers added for this event forward the call; the
            // rest return without effect.
            if (null != m_OnSelectionChangeDelegate)
                m_OnSelectionChangeDelegate(bstrId, bstrLabel);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnDropDown(string bstrId)
        {
            // A null delegate means this helper was added for another event, or Advise has
            // connected it but the delegate is not stored yet, so the call is dropped.
            if (null != m_OnDropDownDelegate)
                m_OnDropDownDelegate(bstrId);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxCloseUp(string bstrId)
        {
            // Passes the id string unchanged to the subscribed handler.
            if (null != m_OnComboBoxCloseUpDelegate)
                m_OnComboBoxCloseUpDelegate(bstrId);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxEditChange(string bstrId, string bstrText)
        {
            // Forwards both arguments in the order they arrive from the COM call.
            if (null != m_OnComboBoxEditChangeDelegate)
                m_OnComboBoxEditChangeDelegate(bstrId, bstrText);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxSetFocus(string bstrId)
        {
            // Same null-guarded pass-through as the other handlers in this helper.
            if (null != m_OnComboBoxSetFocusDelegate)
                m_OnComboBoxSetFocusDelegate(bstrId);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxKillFocus(string bstrId)
        {
            // Forwards only when a kill-focus delegate was stored on this helper.
            if (null != m_OnComboBoxKillFocusDelegate)
                m_OnComboBoxKillFocusDelegate(bstrId);
        }

        /// <summary>
        /// constructor
        /// </summary>
        internal DGrooveComboBoxSink_SinkHelper()
        {
            // With every delegate null and cookie 0, each pass-through method is a no-op until the
            // provider sets one delegate and the cookie after Advise. The constructor is internal,
            // so helpers are created only within this assembly.
            m_dwCookie = 0;
            m_OnSelectionChangeDelegate = null;
            m_OnDropDownDelegate = null;
            m_OnComboBoxCloseUpDelegate = null;
            m_OnComboBoxEditChangeDelegate = null;
            m_OnComboBoxSetFocusDelegate = null;
            m_OnComboBoxKillFocusDelegate = null;
        }
    }

    /// <summary>
    /// ComConnectionPointContainerWrapper is a proxy that provides IConnectionPoint wrappers for IConnectionPoints. This
    /// one is for DGrooveComboBoxSink interface
    /// </summary>
    internal sealed partial class DGrooveComboBoxSink_EventProvider
        : DGrooveComboBoxSink_Event, System.IDisposable
    {
        /// <summary>
        /// wrapped connection point container
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer = null;
        /// <summary>
        /// list to keep track of the event buddies
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// connection point wrapper
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Same role as the contact-list provider's Init, but for the combo box outgoing interface.
        /// It runs whenever m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;

            // Passed to FindConnectionPoint as the outgoing interface ID; its bytes are read by
            // the Guid(byte[]) constructor.
            Guid IID = new Guid(new byte[] {0x90, 0x54, 0x46, 0xC9, 0x85, 0xE4, 0xD3, 0x11,
                                                0x92, 0x3A, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
            // An exception here leaves m_ConnectionPoint null, so the failed add_ call records
            // nothing and a later one tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref (IID), out (pCP));
            m_ConnectionPoint = pCP;
            // Starts a fresh list for helpers of all six combo box events.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnSelectionChange(DGrooveComboBoxSink_OnSelectionChangeEventHandler
                                           value)
        {
            // The instance lock serialises all twelve accessors of this provider.
            System.Threading.Monitor.Enter(this);

            try
            {
                // Shared by all six events: whichever add_ runs first creates the connection
                // point.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveComboBoxSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                // One helper and one connection per subscribed handler.
                EventSinkHelper = new DGrooveComboBoxSink_SinkHelper();
                // The cookie identifies this connection for the later Unadvise.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Only the selection-change delegate is set, so this helper forwards only
                // OnSelectionChange calls and stays silent for the other five methods.
                EventSinkHelper.m_OnSelectionChangeDelegate = value;

                // Added after Advise returns, so the list only holds connected helpers.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnSelectionChange(DGrooveComboBoxSink_OnSelectionChangeEventHandler
                                              value)
        {
            // Same lock as the add_ accessors.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveComboBoxSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                // Null before the first add and after the final removal; removing then is a no-op.
                if (null != m_aEventSinkHelpers)
                {
                    // Count before removal, across all six event types.
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveComboBoxSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // Matches by delegate equality on the selection-change field only. Helpers
                        // for other combo box events have this field null and are skipped.
                        if ((null != EventSinkHelper.m_OnSelectionChangeDelegate) && EventSinkHelper.m_OnSelectionChangeDelegate.Equals(value))
                        {
                            // Safe to remove in the loop because the loop breaks right after this
                            // match.
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Ends just this helper's connection with its stored cookie.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // For example, with a drop-down helper and this one listed (iSize 2),
                            // the connection point stays open for the drop-down handler.
                            if (iSize > 1)
                                break;

                            // Only the last helper for any event gets here. Its removal releases
                            // the wrapper and clears the fields so Init runs on the next add.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnDropDown(DGrooveComboBoxSink_OnDropDownEventHandler
                                    value)
        {
            // Identical flow to add_OnSelectionChange, storing into the drop-down delegate field.
            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveComboBoxSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                EventSinkHelper = new DGrooveComboBoxSink_SinkHelper();
                // A separate Advise per drop-down handler, even when the connection point already
                // exists.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Assigned after Advise, so until this line the new helper drops incoming
                // OnDropDown calls.
                EventSinkHelper.m_OnDropDownDelegate = value;

                // The list keeps this helper so remove_OnDropDown can find its cookie.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnDropDown(DGrooveComboBoxSink_OnDropDownEventHandler
                                       value)
        {
            // Removal for the drop-down event under the provider's lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveComboBoxSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                if (null != m_aEventSinkHelpers)
                {
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveComboBoxSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // Only helpers whose drop-down delegate equals the argument match; the
                        // first match is the one removed.
                        if ((null != EventSinkHelper.m_OnDropDownDelegate) && EventSinkHelper.m_OnDropDownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Disconnects only the matched helper.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Other helpers, for any combo box event, keep the connection point
                            // alive.
                            if (iSize > 1)
                                break;

                            // Reached when the matched helper was the only one left.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnComboBoxCloseUp(DGrooveComboBoxSink_OnComboBoxCloseUpEventHandler
                                           value)
        {
            // Same sequence as the other add_ accessors, for the close-up event.
            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveComboBoxSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                EventSinkHelper = new DGrooveComboBoxSink_SinkHelper();
                // Gives the new helper its own cookie on the shared connection point.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Sets only the close-up delegate, so other events arriving on this helper are
                // ignored.
                EventSinkHelper.m_OnComboBoxCloseUpDelegate = value;

                // Recorded only after the connection succeeded.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnComboBoxCloseUp(DGrooveComboBoxSink_OnComboBoxCloseUpEventHandler
                                              value)
        {
            // Mirrors remove_OnSelectionChange for the close-up delegate field.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveComboBoxSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                if (null != m_aEventSinkHelpers)
                {
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveComboBoxSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // The first helper whose close-up delegate equals the argument is removed;
                        // a non-matching argument changes nothing.
                        if ((null != EventSinkHelper.m_OnComboBoxCloseUpDelegate) && EventSinkHelper.m_OnComboBoxCloseUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Ends this helper's COM connection using the cookie stored when it
                            // was added.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // The count covers helpers of every event, not just close-up handlers.
                            if (iSize > 1)
                                break;

                            // Releasing and nulling here resets the provider to its initial state.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnComboBoxEditChange(DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler
                                              value)
        {
            // Same pattern again, for the edit-change event.
            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveComboBoxSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                EventSinkHelper = new DGrooveComboBoxSink_SinkHelper();
                // One connection per edit-change handler.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Only the edit-change delegate is set; this helper forwards both the id and text
                // arguments to it.
                EventSinkHelper.m_OnComboBoxEditChangeDelegate = value;

                // Kept so the matching remove_ accessor can find the cookie.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnComboBoxEditChange(DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler
                                                 value)
        {
            // Removal for the edit-change event under the shared lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveComboBoxSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                if (null != m_aEventSinkHelpers)
                {
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveComboBoxSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // The null check skips helpers created for other events before Equals is
                        // called.
                        if ((null != EventSinkHelper.m_OnComboBoxEditChangeDelegate) && EventSinkHelper.m_OnComboBoxEditChangeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Disconnects only the matched helper.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // While any helper remains, the connection point must stay open.
                            if (iSize > 1)
                                break;

                            // Final helper removed: release the wrapper and clear the fields.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnComboBoxSetFocus(DGrooveComboBoxSink_OnComboBoxSetFocusEventHandler
                                            value)
        {
            // Set-focus subscription, following the same steps as the other add_ accessors.
            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveComboBoxSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                EventSinkHelper = new DGrooveComboBoxSink_SinkHelper();
                // Each set-focus handler gets its own connection and cookie.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Only the set-focus delegate is assigned on this helper.
                EventSinkHelper.m_OnComboBoxSetFocusDelegate = value;

                // Listed after a successful Advise.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnComboBoxSetFocus(DGrooveComboBoxSink_OnComboBoxSetFocusEventHandler
                                               value)
        {
            // Removal for the set-focus event under the provider's lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveComboBoxSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                if (null != m_aEventSinkHelpers)
                {
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveComboBoxSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // Matches on the set-focus field only; the first equal delegate wins.
                        if ((null != EventSinkHelper.m_OnComboBoxSetFocusDelegate) && EventSinkHelper.m_OnComboBoxSetFocusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Uses the cookie saved by add_OnComboBoxSetFocus for this helper.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // iSize above 1 means at least one helper remains after this removal.
                            if (iSize > 1)
                                break;

                            // Only the sole remaining helper's removal releases the connection
                            // point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Advise method
        /// </summary>
        public void add_OnComboBoxKillFocus(DGrooveComboBoxSink_OnComboBoxKillFocusEventHandler
                                             value)
        {
            // Kill-focus subscription, same lazy set-up and locking as the other add_ accessors.
            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }

                DGrooveComboBoxSink_SinkHelper EventSinkHelper;
                int m_dwCookie = 0;

                EventSinkHelper = new DGrooveComboBoxSink_SinkHelper();
                // A separate Advise per kill-focus handler.
                m_ConnectionPoint.Advise(EventSinkHelper, out m_dwCookie);

                EventSinkHelper.m_dwCookie = m_dwCookie;
                // Only the kill-focus delegate is assigned on this helper.
                EventSinkHelper.m_OnComboBoxKillFocusDelegate = value;

                // Recorded for lookup by remove_OnComboBoxKillFocus.
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// implements IConnectionPoint::Unadvise method
        /// </summary>
        public void remove_OnComboBoxKillFocus(DGrooveComboBoxSink_OnComboBoxKillFocusEventHandler
                                                value)
        {
            // Removal for the kill-focus event under the shared lock.
            System.Threading.Monitor.Enter(this);

            try
            {
                DGrooveComboBoxSink_SinkHelper EventSinkHelper;

                int iCount = 0;

                if (null != m_aEventSinkHelpers)
                {
                    int iSize = m_aEventSinkHelpers.Count;
                    for (iCount = 0; iCount < iSize; iCount++)
                    {
                        EventSinkHelper = ((DGrooveComboBoxSink_SinkHelper)(m_aEventSinkHelpers[iCount]));
                        // Skips helpers for other events, then compares by delegate equality.
                        if ((null != EventSinkHelper.m_OnComboBoxKillFocusDelegate) && EventSinkHelper.m_OnComboBoxKillFocusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(iCount);
                            // Ends only this helper's connection.
                            m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                            // Keeps the connection point open while any helper remains.
                            if (iSize > 1)
                                break;

                            // After the last helper goes, the next add_ runs Init to obtain a new
                            // connection point and list.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        public DGrooveComboBoxSink_EventProvider(Object pNonRCWOfParentCCW)
        {
            // The container is only stored here. The cast throws InvalidCastException if the
            // object does not support IConnectionPointContainer, and the lookup waits for the
            // first add_ call.
            m_ConnectionPointContainer = (IConnectionPointContainer)pNonRCWOfParentCCW;
        }

        /// <summary>
        /// pseudo-destructor.  Also for IDispose
        /// </summary>
        public void Dispose()
        {
            // Calls the class's Finalize and then suppresses the garbage collector's own finalizer
            // call for this instance.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink helper class for IGrooveComboBoxSink interface
    /// </summary>
    /// <remarks>
    /// It just provides pass-through methods for the SinkHelpers in order to fire events
    /// up the chain.
    /// </remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveComboBoxSink_SinkHelper : IGrooveComboBoxSink
    {
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public IGrooveComboBoxSink_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public IGrooveComboBoxSink_OnDropDownEventHandler m_OnDropDownDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public IGrooveComboBoxSink_OnComboBoxCloseUpEventHandler m_OnComboBoxCloseUpDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public IGrooveComboBoxSink_OnComboBoxEditChangeEventHandler m_OnComboBoxEditChangeDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public IGrooveComboBoxSink_OnComboBoxSetFocusEventHandler m_OnComboBoxSetFocusDelegate;
        /// <summary>
        /// event handler to keep track of the event sink. implmements IConnectionPoint::Advise
        /// </summary>
        public IGrooveComboBoxSink_OnComboBoxKillFocusEventHandler m_OnComboBoxKillFocusDelegate;
        /// <summary>
        /// keeps track of the event sink's cookie
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnSelectionChange(string bstrId, string bstrLabel)
        {
            // Same null-guarded pass-through as DGrooveComboBoxSink_SinkHelper, but reached
            // through IGrooveComboBoxSink and holding that interface's delegate types.
            if (null != m_OnSelectionChangeDelegate)
                m_OnSelectionChangeDelegate(bstrId, bstrLabel);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnDropDown(string bstrId)
        {
            // The call is ignored unless a drop-down delegate has been stored on this helper.
            if (null != m_OnDropDownDelegate)
                m_OnDropDownDelegate(bstrId);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxCloseUp(string bstrId)
        {
            // Forwards the id unchanged when a close-up delegate is set.
            if (null != m_OnComboBoxCloseUpDelegate)
                m_OnComboBoxCloseUpDelegate(bstrId);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxEditChange(string bstrId, string bstrText)
        {
            // Passes id and text in the order received.
            if (null != m_OnComboBoxEditChangeDelegate)
                m_OnComboBoxEditChangeDelegate(bstrId, bstrText);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxSetFocus(string bstrId)
        {
            // No-op while the set-focus delegate is null.
            if (null != m_OnComboBoxSetFocusDelegate)
                m_OnComboBoxSetFocusDelegate(bstrId);
        }
        /// <summary>
        /// The event sink that is called by the callee. 
        /// </summary>
        public void OnComboBoxKillFocus(string bstrId)
        {
            // Forwards the id only when a kill-focus delegate is present.
            if (null != m_OnComboBoxKillFocusDelegate)
                m_OnComboBoxKillFocusDelegate(bstrId);
        }

        /// <summary>
        /// constructor
        /// </summary>
        internal IGrooveComboBoxSink_SinkHelper()
        {
            // All delegates start null and the cookie 0, so every method here does nothing until a
            // caller in this assembly assigns a delegate.
            m_dwCookie = 0;
            m_OnSelectionChangeDelegate = null;
            m_OnDropDownDelegate = null;
            m_OnComboBoxCloseUpDelegate = null;
            m_OnComboBoxEditChangeDelegate = null;
            m_OnComboBoxSetFocusDelegate = null;
            m_OnComboBoxKillFocusDelegate = null;
        }
    }
}
