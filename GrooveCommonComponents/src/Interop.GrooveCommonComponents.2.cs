/*
 * Connects .NET event subscriptions to COM connection points for several Groove callback
 * interfaces. Each event provider wraps a COM object cast to IConnectionPointContainer. On the
 * first subscription it looks up one connection point by interface GUID. Every add_ call then
 * creates a new sink helper, advises it on that point and stores the returned cookie in the
 * helper. The sink helpers implement the COM callback interfaces and forward each incoming call to
 * whichever delegate field was set on them. A remove_ call unadvises the first helper holding an
 * equal delegate and, when that helper was the last one, releases the connection point so the next
 * add_ runs Init again.
 */
namespace GrooveCommonComponents
{
    internal sealed partial class DGrooveAdvancedButtonListener_EventProvider : DGrooveAdvancedButtonListener_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor. Init queries it every time the connection point has been
        /// dropped and must be fetched again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add_ call, in subscription order. It is null before
        /// the first add_ and again after the last helper is removed, and the remove_ methods treat
        /// null as nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The add_ methods treat null here as the signal to run Init. The remove_ methods set it
        /// back to null after releasing the last subscription.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Requests the connection point for the outgoing interface identified by the GUID, then
        /// starts an empty helper list. Callers run it under the lock, so two concurrent first
        /// subscriptions on one provider cannot both perform the lookup. If FindConnectionPoint
        /// throws, neither field changes, m_ConnectionPoint stays null and the next add_ tries
        /// again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            // The Guid(byte[]) constructor reads the first three groups in little-endian order, so
            // this byte order differs from the usual text form of the same GUID.
            tmp2 = new System.Guid(new byte[] { 0x5c, 0x29, 0x96, 0xfb, 0x1, 0xb1, 0x79, 0x4e, 0xad, 0xfc, 0x5d, 0x6f, 0x5e, 0x72, 0x94, 0xf8 });
            // The interface ID is passed by reference. The found point comes back through tmp and
            // is copied into the field only after the call returns.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            // The list is always new here, so helpers from an earlier, fully released connection
            // point are never mixed with new ones.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Gives each subscribed handler its own sink helper and its own COM connection. Adding the
        /// same delegate twice produces two helpers and two cookies, and the COM source then
        /// delivers each event to it twice.
        /// </summary>
        public void add_OnEnterHover(DGrooveAdvancedButtonListener_OnEnterHoverEventHandler handler)
        {
            // lock(this) serializes every add_, remove_ and Dispose on this provider, so Init,
            // Advise and the list update act as one step.
            lock (this)
            {
                // The connection point is fetched lazily, both on the first subscription and again
                // after the last subscription was removed and released.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveAdvancedButtonListener_SinkHelper sinkHelper = new DGrooveAdvancedButtonListener_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is added to the list. If Advise throws, the helper
                // is never tracked and no cookie is left behind for a later Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only key Unadvise accepts later, so it has to stay with the
                // helper it was issued for.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnEnterHoverDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnEnterHover(DGrooveAdvancedButtonListener_OnEnterHoverEventHandler handler)
        {
            lock (this)
            {
                // Null means Init has never run or the last subscription was already removed.
                // Removing is then a silent no-op, just as it is for a handler that matches no
                // helper.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // The count is read before any removal. The loop breaks right after its single
                // RemoveAt, so this cached bound is never used against the shortened list.
                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    DGrooveAdvancedButtonListener_SinkHelper sinkHelper =
                        (DGrooveAdvancedButtonListener_SinkHelper)m_aEventSinkHelpers[index];
           
                    // Helpers created for other events on this provider have null here and are
                    // skipped, so only add_OnEnterHover subscriptions can match. Delegate Equals
                    // compares target and method, so a new delegate built from the same instance
                    // method still matches.
                    if (sinkHelper.m_OnEnterHoverDelegate == null || 
                        !sinkHelper.m_OnEnterHoverDelegate.Equals(handler))
                    {
                        continue;
                    }

                    // Only the first match is removed, so a handler added twice needs two remove_
                    // calls. For example, with list [A, B, A], removing A drops index 0 and leaves
                    // [B, A].
                    m_aEventSinkHelpers.RemoveAt(index);
                    // Ends the COM connection identified by the cookie recorded at add time.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // eventSinkCount is the count before RemoveAt, so 1 means the list is now
                    // empty. For example, after adding A then B, removing B sees 2 and keeps the
                    // point; removing A next sees 1 and releases it.
                    if (eventSinkCount == 1)
                    {
                        // ReleaseComObject drops the runtime callable wrapper's reference. Nulling
                        // both fields afterwards makes the next add_ call Init and the next
                        // remove_ return early.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    // Stops after one removal; continuing the loop with the old bound would index
                    // past the end of the now shorter list.
                    break;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as add_OnEnterHover but fills the helper's leave-hover field,
        /// so each leave-hover handler gets a separate COM connection.
        /// </summary>
        public void add_OnLeaveHover(DGrooveAdvancedButtonListener_OnLeaveHoverEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveAdvancedButtonListener_SinkHelper sinkHelper = new DGrooveAdvancedButtonListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set on the new helper; its other event fields
                // stay as the helper's constructor left them.
                sinkHelper.m_OnLeaveHoverDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnLeaveHover(DGrooveAdvancedButtonListener_OnLeaveHoverEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    DGrooveAdvancedButtonListener_SinkHelper sinkHelper =
                        (DGrooveAdvancedButtonListener_SinkHelper)m_aEventSinkHelpers[index];
           
                    // Matching looks only at the leave-hover field, so an equal delegate
                    // subscribed to another event on this provider is never removed here.
                    if (sinkHelper.m_OnLeaveHoverDelegate == null || 
                        !sinkHelper.m_OnLeaveHoverDelegate.Equals(handler))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // Releases the shared connection point when this was the last subscription of
                    // any event on the provider, not just the last leave-hover handler.
                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Subscribes a button-down handler through its own advised helper, creating the connection
        /// point first if none is held.
        /// </summary>
        public void add_OnButtonDown(DGrooveAdvancedButtonListener_OnButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveAdvancedButtonListener_SinkHelper sinkHelper = new DGrooveAdvancedButtonListener_SinkHelper();
                int cookie = 0;
                // The cookie returned here is unique per Advise call, which is what lets remove_
                // end exactly this subscription.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnButtonDown(DGrooveAdvancedButtonListener_OnButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    DGrooveAdvancedButtonListener_SinkHelper sinkHelper =
                        (DGrooveAdvancedButtonListener_SinkHelper)m_aEventSinkHelpers[index];
           
                    // Only helpers whose button-down field equals the handler qualify; helpers
                    // created for hover or button-up events are passed over.
                    if (sinkHelper.m_OnButtonDownDelegate == null || 
                        !sinkHelper.m_OnButtonDownDelegate.Equals(handler))
                    {
                        continue;
                    }

                    // RemoveAt comes before Unadvise, so the helper is no longer listed even while
                    // the COM side is being told to stop calling it.
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Subscribes a button-up handler with a helper of its own, following the same lazy Init
        /// and Advise order as the other add_ methods.
        /// </summary>
        public void add_OnButtonUp(DGrooveAdvancedButtonListener_OnButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveAdvancedButtonListener_SinkHelper sinkHelper = new DGrooveAdvancedButtonListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnButtonUp(DGrooveAdvancedButtonListener_OnButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    DGrooveAdvancedButtonListener_SinkHelper sinkHelper =
                        (DGrooveAdvancedButtonListener_SinkHelper)m_aEventSinkHelpers[index];
           
                    // Delegate equality here requires the same method and target; a lambda written
                    // again with the same body is a different delegate and will not match.
                    if (sinkHelper.m_OnButtonUpDelegate == null || 
                        !sinkHelper.m_OnButtonUpDelegate.Equals(handler))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // Example: with one hover and one button-up helper, removing the button-up
                    // handler sees a count of 2, so the connection point is kept for the hover
                    // handler.
                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        //A Constructor that grabs an IConnectionPointContainer pointer
        //from the thingie connectable object.
        public DGrooveAdvancedButtonListener_EventProvider(object pUnk)
        {
            // For a COM object the cast performs a QueryInterface and throws InvalidCastException
            // when the interface is absent. No connection point is requested here, so nothing is
            // advised until the first add_.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
        }


        // Clean up the connection
        public void Dispose()
        {
            // Runs under the same lock as add_ and remove_. The lambda lets the shared
            // EventProviderCleanup.Release read each helper's cookie without knowing the helper
            // type, and passing both fields by ref lets Release reset them.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveAdvancedButtonListener_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);

        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM from seeing a generated class interface, so callers reach
    /// the helper only through the sink interface it implements; FHidden marks the type hidden in
    /// type-library browsers. Each instance is advised once by a provider and has just the one
    /// delegate field for its event set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveContactStoreContactListEngineSink_SinkHelper : IGrooveContactStoreContactListEngineSink
    {
        /// <summary>
        /// Set by the provider's add_OnMultipleContactsAdded; while it is null,
        /// OnMultipleContactsAdded does nothing.
        /// </summary>
        public IGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler m_OnMultipleContactsAddedDelegate;

        public IGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler m_OnMultipleContactsDeletedDelegate;

        public IGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler m_OnContactChangedDelegate;

        /// <summary>
        /// Advise cookie written by the provider after Advise returns; it stays 0 until then and is
        /// read back for Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. The enumerator is passed to the delegate unchanged, and with
        /// no handler set the call returns without touching it.
        /// </summary>
        public void OnMultipleContactsAdded(GrooveMiscServices.IGrooveBSTREnum bstrContactIdEnum)
        {
            if (m_OnMultipleContactsAddedDelegate != null)
                m_OnMultipleContactsAddedDelegate(bstrContactIdEnum);
            }
            

        /// <summary>
        /// Forwards deletions to its handler only; a helper advised for another event still
        /// receives this call and simply ignores it.
        /// </summary>
        public void OnMultipleContactsDeleted(GrooveMiscServices.IGrooveBSTREnum bstrContactIdEnum)
        {
            if (m_OnMultipleContactsDeletedDelegate != null)
                m_OnMultipleContactsDeletedDelegate(bstrContactIdEnum);
            }
            

        /// <summary>
        /// Receives a single contact ID string instead of an enumerator and forwards it as is.
        /// </summary>
        public void OnContactChanged(string bstrContactId)
        {
            if (m_OnContactChangedDelegate != null)
                m_OnContactChangedDelegate(bstrContactId);
            }
            

        /// <summary>
        /// Being internal, the constructor can only be called from this assembly, as the providers
        /// do. The explicit zero and nulls equal the field defaults.
        /// </summary>
        internal IGrooveContactStoreContactListEngineSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnMultipleContactsAddedDelegate = null;
            m_OnMultipleContactsDeletedDelegate = null;
            m_OnContactChangedDelegate = null;
        }
    }

    //This is used to handle the events from the thingie. Each of our
    //event source also provides this iterface
    internal sealed partial class IGrooveContactStoreContactListEngineSink_EventProvider : IGrooveContactStoreContactListEngineSink_Event, System.IDisposable
    {
        // Holds pointer to IConnectionPointContainer interface.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        // Holds collection of helper objects, one for each event sink.
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // Holds pointer to IConnectionPoint interface.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        # region Private Methods
        /// <summary>
        /// Performs the same lazy lookup as the button-listener provider, but for this provider's
        /// own interface GUID, and resets the helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            tmp2 = new System.Guid(new byte[] { 0x66, 0x4c, 0xcb, 0x8e, 0xd7, 0xf7, 0xd4, 0x11, 0xb8, 0xe9, 0x0, 0x50, 0xda, 0xcd, 0x1f, 0x75 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion


        # region IGrooveContactStoreContactListEngineSink_Event Implementation
        // Add an event handler
        public void add_OnMultipleContactsAdded(IGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler handler)
        {
            // Holding the lock keeps a concurrent remove_ from nulling m_ConnectionPoint between
            // the null check and Advise.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IGrooveContactStoreContactListEngineSink_SinkHelper sinkHelper = new IGrooveContactStoreContactListEngineSink_SinkHelper();
                int cookie = 0;
                // The new helper is advised on the connection point before any handler is stored
                // on it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the added-contacts field is set; the deleted and changed fields stay null,
                // so this helper ignores those callbacks.
                sinkHelper.m_OnMultipleContactsAddedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnMultipleContactsAdded(IGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler handler)
        {
            lock (this)
            {
                // A null list also covers a provider whose Init never succeeded, since add_ only
                // creates the list through Init.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    IGrooveContactStoreContactListEngineSink_SinkHelper sinkHelper = 
                        (IGrooveContactStoreContactListEngineSink_SinkHelper)m_aEventSinkHelpers[index];

                    // The null test skips helpers subscribed for deleted or changed contacts
                    // before Equals is called.
                    if (sinkHelper.m_OnMultipleContactsAddedDelegate == null || 
                        !sinkHelper.m_OnMultipleContactsAddedDelegate.Equals(handler))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // Example: with three contact handlers subscribed, the first two removals see
                    // counts of 3 and 2 and only the third releases the point.
                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        // Add an event handler
        public void add_OnMultipleContactsDeleted(IGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler handler)
        {
            // Gives a deleted-contacts handler its own helper and cookie, running Init first if no
            // connection point is held.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IGrooveContactStoreContactListEngineSink_SinkHelper sinkHelper = new IGrooveContactStoreContactListEngineSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMultipleContactsDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnMultipleContactsDeleted(IGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    IGrooveContactStoreContactListEngineSink_SinkHelper sinkHelper = 
                        (IGrooveContactStoreContactListEngineSink_SinkHelper)m_aEventSinkHelpers[index];

                    // Only helpers created by add_OnMultipleContactsDeleted can match here.
                    if (sinkHelper.m_OnMultipleContactsDeletedDelegate == null || 
                        !sinkHelper.m_OnMultipleContactsDeletedDelegate.Equals(handler))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(index);
                    // Unadvise uses the cookie stored at add time, so the handler's other
                    // subscriptions, if any, stay connected.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        // Add an event handler
        public void add_OnContactChanged(IGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler handler)
        {
            // Subscribes a single-contact change handler through the same lazy Init and Advise
            // sequence.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                IGrooveContactStoreContactListEngineSink_SinkHelper sinkHelper = new IGrooveContactStoreContactListEngineSink_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnContactChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnContactChanged(IGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    IGrooveContactStoreContactListEngineSink_SinkHelper sinkHelper = 
                        (IGrooveContactStoreContactListEngineSink_SinkHelper)m_aEventSinkHelpers[index];

                    // Compares against the changed-contact field only; the first equal delegate in
                    // subscription order is the one removed.
                    if (sinkHelper.m_OnContactChangedDelegate == null || 
                        !sinkHelper.m_OnContactChangedDelegate.Equals(handler))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Once null, the next add_ on any of this provider's events rebuilds the
                        // list through Init.
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }
        # endregion


        # region EventProvider m_Constructor/Destructor
        //A Constructor that grabs an IConnectionPointContainer pointer
        //from the thingie connectable object.
        public IGrooveContactStoreContactListEngineSink_EventProvider(object pUnk)
        {
            // Only the container is kept; the COM object is not queried for a connection point
            // until a handler is added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
        }


        // Clean up the connection
        public void Dispose()
        {
            // Releases whatever this provider still holds under the lock, using the lambda to read
            // the cookie of each helper.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveContactStoreContactListEngineSink_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);

        }
        # endregion
    }


    //Implements the interfaces that the event provider accepts.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveUICommandListener_SinkHelper : GrooveUIFramework.DGrooveUICommandListener
    {    
        /// <summary>
        /// Set by the provider's add_OnCommand; null leaves OnCommand a no-op.
        /// </summary>
        public DGrooveUICommandListener_OnCommandEventHandler m_OnCommandDelegate;

        /// <summary>
        /// Set by add_OnUpdateCommandState; at most one of the two fields is filled per helper.
        /// </summary>
        public DGrooveUICommandListener_OnUpdateCommandStateEventHandler m_OnUpdateCommandStateDelegate;

        /// <summary>
        /// Written by the provider after Advise returns and used later to unadvise this helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Forwards the command object from the COM source unchanged to the handler, if one is set.
        /// </summary>
        public void OnCommand(GrooveUIFramework.IGrooveUICommand pCommand)
        {
            if (m_OnCommandDelegate != null)
                m_OnCommandDelegate(pCommand);
            }
            

        /// <summary>
        /// Forwards the same command type as OnCommand, but to the update-state handler.
        /// </summary>
        public void OnUpdateCommandState(GrooveUIFramework.IGrooveUICommand pCommand)
        {
            if (m_OnUpdateCommandStateDelegate != null)
                m_OnUpdateCommandStateDelegate(pCommand);
            }
            

        /// <summary>
        /// Starts with no cookie and no handlers; the provider fills in one delegate after
        /// advising.
        /// </summary>
        internal DGrooveUICommandListener_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCommandDelegate = null;
            m_OnUpdateCommandStateDelegate = null;
        }
    }

    //This is used to handle the events from the thingie. Each of our
    //event source also provides this iterface
    internal sealed partial class DGrooveUICommandListener_EventProvider : DGrooveUICommandListener_Event, System.IDisposable
    {
        // Holds pointer to IConnectionPointContainer interface.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        // Holds collection of helper objects, one for each event sink.
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // Holds pointer to IConnectionPoint interface.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        # region Private Methods
        /// <summary>
        /// Looks up the UI command listener's connection point and starts an empty helper list,
        /// just like the other providers' Init.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            tmp2 = new System.Guid(new byte[] { 0x9a, 0x4b, 0xdf, 0x6e, 0x9a, 0x9a, 0x3e, 0x44, 0x8d, 0x1c, 0xd9, 0x34, 0xc4, 0xc1, 0xcc, 0x25 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        # endregion


        # region DGrooveUICommandListener_Event Implementation
        // Add an event handler
        public void add_OnCommand(DGrooveUICommandListener_OnCommandEventHandler handler)
        {
            // lock(this) keeps Init, Advise and the list update together against concurrent add_
            // and remove_ calls.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveUICommandListener_SinkHelper sinkHelper = new DGrooveUICommandListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The command handler is attached only after Advise has returned the cookie.
                sinkHelper.m_OnCommandDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnCommand(DGrooveUICommandListener_OnCommandEventHandler handler)
        {
            lock (this)
            {
                // Nothing is subscribed, either because Init never ran or because the last
                // subscription was removed.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    DGrooveUICommandListener_SinkHelper sinkHelper = 
                        (DGrooveUICommandListener_SinkHelper)m_aEventSinkHelpers[index];

                    // Only helpers whose command field equals the handler are candidates;
                    // update-state helpers are skipped.
                    if (sinkHelper.m_OnCommandDelegate == null || 
                        !sinkHelper.m_OnCommandDelegate.Equals(handler))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // A count of 1 taken before RemoveAt means no helpers of either event remain,
                    // so the point is released.
                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }

        // Add an event handler
        public void add_OnUpdateCommandState(DGrooveUICommandListener_OnUpdateCommandStateEventHandler handler)
        {
            // Each update-state handler gets a separate helper and COM connection.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                DGrooveUICommandListener_SinkHelper sinkHelper = new DGrooveUICommandListener_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUpdateCommandStateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        // Remove an event handler
        public void remove_OnUpdateCommandState(DGrooveUICommandListener_OnUpdateCommandStateEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int eventSinkCount = m_aEventSinkHelpers.Count;
                for (int index = 0; index < eventSinkCount; index++)
                {
                    DGrooveUICommandListener_SinkHelper sinkHelper = 
                        (DGrooveUICommandListener_SinkHelper)m_aEventSinkHelpers[index];

                    // The first helper with an equal update-state delegate is the one unadvised.
                    if (sinkHelper.m_OnUpdateCommandStateDelegate == null || 
                        !sinkHelper.m_OnUpdateCommandStateDelegate.Equals(handler))
                    {
                        continue;
                    }

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                    // Example: with one command and one update-state helper, removing either sees
                    // a count of 2 and the point is kept.
                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }

                    break;
                }
            }
        }
        # endregion


        # region EventProvider m_Constructor/Destructor
        //A Constructor that grabs an IConnectionPointContainer pointer
        //from the thingie connectable object.
        public DGrooveUICommandListener_EventProvider(object pUnk)
        {
            // The COM cast performs a QueryInterface and throws if the object is not a connectable
            // container.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk;
        }


        // Clean up the connection
        public void Dispose()
        {
            // Hands the connection point, the helper list and a cookie selector to the shared
            // cleanup while holding the lock.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveUICommandListener_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);

        }
        # endregion
    }

    /// <summary>
    /// Has the same shape as IGrooveContactStoreContactListEngineSink_SinkHelper, but implements
    /// DGrooveContactStoreContactListEngineSink and uses that interface's delegate types.
    /// ClassInterfaceType.None exposes only that interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveContactStoreContactListEngineSink_SinkHelper : DGrooveContactStoreContactListEngineSink
    {    
        /// <summary>
        /// While this is null, the added-contacts callback does nothing.
        /// </summary>
        public DGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler m_OnMultipleContactsAddedDelegate;

        public DGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler m_OnMultipleContactsDeletedDelegate;

        public DGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler m_OnContactChangedDelegate;

        /// <summary>
        /// Holds the Advise cookie once the owner assigns it; it is 0 until then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes the enumerator of added contact IDs through unchanged when a handler is set.
        /// </summary>
        public void OnMultipleContactsAdded(GrooveMiscServices.IGrooveBSTREnum bstrContactIdEnum)
        {
            if (m_OnMultipleContactsAddedDelegate != null)
                m_OnMultipleContactsAddedDelegate(bstrContactIdEnum);
            }
            

        public void OnMultipleContactsDeleted(GrooveMiscServices.IGrooveBSTREnum bstrContactIdEnum)
        {
            if (m_OnMultipleContactsDeletedDelegate != null)
                m_OnMultipleContactsDeletedDelegate(bstrContactIdEnum);
            }
            

        /// <summary>
        /// Forwards one changed contact ID to its handler, if one is set.
        /// </summary>
        public void OnContactChanged(string bstrContactId)
        {
            if (m_OnContactChangedDelegate != null)
                m_OnContactChangedDelegate(bstrContactId);
            }
            

        /// <summary>
        /// Internal constructor; the zero cookie and null delegates equal the field defaults.
        /// </summary>
        internal DGrooveContactStoreContactListEngineSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnMultipleContactsAddedDelegate = null;
            m_OnMultipleContactsDeletedDelegate = null;
            m_OnContactChangedDelegate = null;
        }
    }
}
