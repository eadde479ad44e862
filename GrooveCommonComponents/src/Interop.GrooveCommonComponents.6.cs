namespace GrooveCommonComponents
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using Microsoft.Win32;

    /// <summary>
    /// Each instance is registered as a separate sink with the tree control's connection point.
    /// Only one of its delegate slots is ever filled, so it forwards just the one event it was
    /// created for and ignores the rest.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveTreeCtrlSink_SinkHelper : DGrooveTreeCtrlSink
    {
        // Methods
        [PreserveSig]
        public void OnTreeCtrlItemExpansionStart([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] GrooveTreeCtrlExpandOrder eOrder)
        {
            // The slots not chosen at subscribe time stay null, so callbacks for those events fall
            // through here and do nothing.
            if (this.m_OnTreeCtrlItemExpansionStartDelegate != null)
            {
                this.m_OnTreeCtrlItemExpansionStartDelegate(bstrIdentityUrl, bstrToolSchema, eOrder);
            }
        }

        [PreserveSig]
        public void OnTreeCtrlItemExpansionEnd([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] GrooveTreeCtrlExpandOrder eOrder)
        {
            if (this.m_OnTreeCtrlItemExpansionEndDelegate != null)
            {
                this.m_OnTreeCtrlItemExpansionEndDelegate(bstrIdentityUrl, bstrToolSchema, eOrder);
            }
        }

        [PreserveSig]
        public void OnTreeCtrlLabelEditStart([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pGrooveEventResult)
        {
            // The event result object is handed to the managed handler unchanged. Whatever the
            // handler does with it is all the component sees, because this method returns nothing.
            if (this.m_OnTreeCtrlLabelEditStartDelegate != null)
            {
                this.m_OnTreeCtrlLabelEditStartDelegate(bstrIdentityUrl, bstrToolSchema, bstrLabel, pGrooveEventResult);
            }
        }

        [PreserveSig]
        public void OnTreeCtrlLabelEditEnd([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pGrooveEventResult)
        {
            if (this.m_OnTreeCtrlLabelEditEndDelegate != null)
            {
                this.m_OnTreeCtrlLabelEditEndDelegate(bstrIdentityUrl, bstrToolSchema, bstrLabel, pGrooveEventResult);
            }
        }

        [PreserveSig]
        public void OnTreeCtrlSelectionChangeStart([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrUserKey, [In] GrooveSelectionChangeActionTrigger eTrigger, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pIGrooveEventResult)
        {
            if (this.m_OnTreeCtrlSelectionChangeStartDelegate != null)
            {
                this.m_OnTreeCtrlSelectionChangeStartDelegate(bstrIdentityUrl, bstrToolSchema, bstrUserKey, eTrigger, pIGrooveEventResult);
            }
        }

        [PreserveSig]
        public void OnTreeCtrlSelectionChangeEnd([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrUserKey, [In] GrooveSelectionChangeActionTrigger eTrigger)
        {
            if (this.m_OnTreeCtrlSelectionChangeEndDelegate != null)
            {
                this.m_OnTreeCtrlSelectionChangeEndDelegate(bstrIdentityUrl, bstrToolSchema, bstrUserKey, eTrigger);
            }
        }

        [PreserveSig]
        public void OnTreeCtrlDeleteItem([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema)
        {
            if (this.m_OnTreeCtrlDeleteItemDelegate != null)
            {
                this.m_OnTreeCtrlDeleteItemDelegate(bstrIdentityUrl, bstrToolSchema);
            }
        }

        [PreserveSig]
        public void OnTreeCtrlContextMenu([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] short ptClickX, [In] short ptClickY)
        {
            if (this.m_OnTreeCtrlContextMenuDelegate != null)
            {
                this.m_OnTreeCtrlContextMenuDelegate(bstrIdentityUrl, bstrToolSchema, ptClickX, ptClickY);
            }
        }

        // Constructors
        internal DGrooveTreeCtrlSink_SinkHelper()
        {
            // A new helper starts with no cookie and no handlers. The provider fills in exactly
            // one slot and the cookie after Advise succeeds.
            this.m_dwCookie = 0;
            this.m_OnTreeCtrlItemExpansionStartDelegate = null;
            this.m_OnTreeCtrlItemExpansionEndDelegate = null;
            this.m_OnTreeCtrlLabelEditStartDelegate = null;
            this.m_OnTreeCtrlLabelEditEndDelegate = null;
            this.m_OnTreeCtrlSelectionChangeStartDelegate = null;
            this.m_OnTreeCtrlSelectionChangeEndDelegate = null;
            this.m_OnTreeCtrlDeleteItemDelegate = null;
            this.m_OnTreeCtrlContextMenuDelegate = null;
        }

        // Fields
        public DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler m_OnTreeCtrlItemExpansionStartDelegate;
        public DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler m_OnTreeCtrlItemExpansionEndDelegate;
        public DGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler m_OnTreeCtrlLabelEditStartDelegate;
        public DGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler m_OnTreeCtrlLabelEditEndDelegate;
        public DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler m_OnTreeCtrlSelectionChangeStartDelegate;
        public DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler m_OnTreeCtrlSelectionChangeEndDelegate;
        public DGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler m_OnTreeCtrlDeleteItemDelegate;
        public DGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler m_OnTreeCtrlContextMenuDelegate;
        /// <summary>
        /// This is the token Advise returned for this helper. Unadvise needs it to detach this
        /// specific sink and no other.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// This provider turns managed event add/remove calls into Advise/Unadvise on a single
    /// connection point. Every managed handler gets its own sink helper and its own cookie, so
    /// subscribing the same handler twice produces two sinks, and each remove detaches only one of
    /// them.
    /// </summary>
    internal sealed partial class DGrooveTreeCtrlSink_EventProvider : DGrooveTreeCtrlSink_Event, IDisposable
    {
        // Methods
        private void Init()
        { 
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new Guid(new byte[] { 0x61, 0x23, 0x42, 190, 0x23, 0x33, 0x84, 0x4f, 0xb8, 0xbb, 0x4e, 0xf7, 0x7f, 0xf7, 0xcd, 0xda });
            // The container is the object passed to the constructor. The lookup uses only this
            // interface identifier, so a container without that connection point leaves nothing
            // usable to Advise on.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The lock on this instance serializes adds and removes across all events of this
        /// provider. That keeps the connection point, the helper list and the cookies consistent
        /// with each other.
        /// </summary>
        public void add_OnTreeCtrlItemExpansionStart(DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is currently subscribed. Either there was
                // never a subscriber or the last one was removed, and Init rebuilds the state.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                // The sink is advised before it is added to the list. If Advise throws, no helper
                // is recorded and the lock is still released by the finally block.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Combining with the helper's still-null slot yields the handler itself. That lets
                // remove find it later by plain delegate equality.
                sinkHelper.m_OnTreeCtrlItemExpansionStartDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlItemExpansionStartDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Remove walks the helpers in order and detaches the first one whose slot for this event
        /// equals the given handler. If nothing was subscribed, or nothing matches, the call does
        /// nothing.
        /// </summary>
        public void remove_OnTreeCtrlItemExpansionStart(DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove, so
                // unsubscribing with no subscribers is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt changes the list. The loop stops right
                    // after a removal, so the shifted indexes are never read.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers made for other events have null in this slot and are skipped.
                        // Delegate equality compares target and method, so a new delegate over the
                        // same method and object also matches.
                        if ((sinkHelper.m_OnTreeCtrlItemExpansionStartDelegate != null) && sinkHelper.m_OnTreeCtrlItemExpansionStartDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // This uses the cookie saved when the sink was advised, so only this
                            // helper stops receiving calls.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of one or less before removal means the list is now empty.
                            // The connection point is released and both fields are nulled so the
                            // next add goes through Init again.
                            if (count <= 1)
                            {
                                // This drops the runtime wrapper's reference to the connection
                                // point now that no sink uses it.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one registration is removed per call, even when the same
                            // handler was added more than once.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The same pattern as the expansion-start subscription applies: one new sink and one
        /// cookie per handler, created under the provider lock.
        /// </summary>
        public void add_OnTreeCtrlItemExpansionEnd(DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeCtrlItemExpansionEndDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlItemExpansionEndDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The same pattern as the expansion-start removal applies: the first matching helper is
        /// unadvised, and the connection point is released when the last one goes.
        /// </summary>
        public void remove_OnTreeCtrlItemExpansionEnd(DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnTreeCtrlItemExpansionEndDelegate != null) && sinkHelper.m_OnTreeCtrlItemExpansionEndDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One sink is advised per handler. Label-edit handlers also receive the event result
        /// object from the component.
        /// </summary>
        public void add_OnTreeCtrlLabelEditStart(DGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeCtrlLabelEditStartDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlLabelEditStartDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first helper whose label-edit-start slot equals the handler is detached.
        /// </summary>
        public void remove_OnTreeCtrlLabelEditStart(DGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnTreeCtrlLabelEditStartDelegate != null) && sinkHelper.m_OnTreeCtrlLabelEditStartDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One sink is advised per handler, following the same lazy Init and lock as the other
        /// subscriptions.
        /// </summary>
        public void add_OnTreeCtrlLabelEditEnd(DGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeCtrlLabelEditEndDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlLabelEditEndDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first matching label-edit-end helper is detached. Emptying the list releases
        /// the connection point.
        /// </summary>
        public void remove_OnTreeCtrlLabelEditEnd(DGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnTreeCtrlLabelEditEndDelegate != null) && sinkHelper.m_OnTreeCtrlLabelEditEndDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One sink is advised per handler. This is the only selection callback that is also given
        /// an event result object.
        /// </summary>
        public void add_OnTreeCtrlSelectionChangeStart(DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeCtrlSelectionChangeStartDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlSelectionChangeStartDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first matching selection-change-start helper is detached.
        /// </summary>
        public void remove_OnTreeCtrlSelectionChangeStart(DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnTreeCtrlSelectionChangeStartDelegate != null) && sinkHelper.m_OnTreeCtrlSelectionChangeStartDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One sink is advised per handler, following the same pattern as the other subscriptions.
        /// </summary>
        public void add_OnTreeCtrlSelectionChangeEnd(DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeCtrlSelectionChangeEndDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlSelectionChangeEndDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first matching selection-change-end helper is detached.
        /// </summary>
        public void remove_OnTreeCtrlSelectionChangeEnd(DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnTreeCtrlSelectionChangeEndDelegate != null) && sinkHelper.m_OnTreeCtrlSelectionChangeEndDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One sink is advised per handler, following the same pattern as the other subscriptions.
        /// </summary>
        public void add_OnTreeCtrlDeleteItem(DGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeCtrlDeleteItemDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlDeleteItemDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first matching delete-item helper is detached.
        /// </summary>
        public void remove_OnTreeCtrlDeleteItem(DGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnTreeCtrlDeleteItemDelegate != null) && sinkHelper.m_OnTreeCtrlDeleteItemDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One sink is advised per handler. The click coordinates reach the handler as the 16-bit
        /// values the sink received.
        /// </summary>
        public void add_OnTreeCtrlContextMenu(DGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler Add_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DGrooveTreeCtrlSink_SinkHelper sinkHelper = new DGrooveTreeCtrlSink_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnTreeCtrlContextMenuDelegate = (DGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler) Delegate.Combine(sinkHelper.m_OnTreeCtrlContextMenuDelegate, Add_Handler);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first matching context-menu helper is detached.
        /// </summary>
        public void remove_OnTreeCtrlContextMenu(DGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler Remove_Handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        DGrooveTreeCtrlSink_SinkHelper sinkHelper = (DGrooveTreeCtrlSink_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnTreeCtrlContextMenuDelegate != null) && sinkHelper.m_OnTreeCtrlContextMenuDelegate.Equals(Remove_Handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Constructors
        public DGrooveTreeCtrlSink_EventProvider(object objCP)
        {
            // The cast throws right away if the object does not implement the connection point
            // container interface.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) objCP;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// This holds one helper per active subscription, in the order they were added. It is null
        /// whenever there are no subscribers.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// This sink forwards the unread-mark change for a contact URL to the single delegate it was
    /// created with.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveContactStoreContactListUnreadMarkListener_SinkHelper : IGrooveContactStoreContactListUnreadMarkListener
    {
        // Methods
        [PreserveSig]
        public void OnUnreadMarkChanged([In, MarshalAs(UnmanagedType.BStr)] string bstrContactUrl, [In] bool bUnreadMark)
        {
            // The slot can be null only before the provider sets it, so a call arriving then is
            // ignored.
            if (this.m_OnUnreadMarkChangedDelegate != null)
            {
                this.m_OnUnreadMarkChangedDelegate(bstrContactUrl, bUnreadMark);
            }
        }

        // Constructors
        internal IGrooveContactStoreContactListUnreadMarkListener_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnUnreadMarkChangedDelegate = null;
        }

        // Fields
        public IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler m_OnUnreadMarkChangedDelegate;
        public int m_dwCookie;
    }

    /// <summary>
    /// The provider for unread-mark notifications follows the same rules as the tree control
    /// provider. It advises one sink per handler, initializes lazily, and releases the connection
    /// point with the last remove.
    /// </summary>
    internal sealed partial class IGrooveContactStoreContactListUnreadMarkListener_EventProvider : IGrooveContactStoreContactListUnreadMarkListener_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            // This is looked up by the listener interface identifier on the container that was
            // passed in.
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new Guid(new byte[] { 0x81, 0xe1, 0x5b, 0xc9, 0x8e, 0x3d, 0xd5, 0x11, 0xb8, 0xef, 0, 80, 0xda, 0xcd, 0x1f, 0x75 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adding runs under the instance lock. A fresh sink and cookie are created for each
        /// handler, even a duplicate.
        /// </summary>
        public void add_OnUnreadMarkChanged([In] IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEvent)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IGrooveContactStoreContactListUnreadMarkListener_SinkHelper sinkHelper = new IGrooveContactStoreContactListUnreadMarkListener_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnUnreadMarkChangedDelegate = (IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler) Delegate.Combine(sinkHelper.m_OnUnreadMarkChangedDelegate, IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEvent);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This detaches the first helper whose delegate equals the handler. Removing with no
        /// subscribers, or with an unknown handler, does nothing.
        /// </summary>
        public void remove_OnUnreadMarkChanged([In] IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEvent)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is captured before removal, and the loop breaks right after it, so
                    // the index shift is never observed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IGrooveContactStoreContactListUnreadMarkListener_SinkHelper sinkHelper = (IGrooveContactStoreContactListUnreadMarkListener_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnUnreadMarkChangedDelegate != null) && sinkHelper.m_OnUnreadMarkChangedDelegate.Equals(IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEvent))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of one or less before removal means the list is now empty,
                            // so the connection point is released and Init runs again on the next
                            // add.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Constructors
        public IGrooveContactStoreContactListUnreadMarkListener_EventProvider(object objCP)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) objCP;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// This sink passes the view container URL and the layout object to its single delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IGrooveViewContainerLayoutUpdateListener_SinkHelper : IGrooveViewContainerLayoutUpdateListener
    {
        // Methods
        [PreserveSig]
        public void OnViewContainerSetLayout([In, MarshalAs(UnmanagedType.BStr)] string bstrViewContainerIdentityUrl, [In, MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayout pIGrooveLayout)
        {
            // The slot can be null only before the provider sets it, so a call arriving then is
            // ignored.
            if (this.m_OnViewContainerSetLayoutDelegate != null)
            {
                this.m_OnViewContainerSetLayoutDelegate(bstrViewContainerIdentityUrl, pIGrooveLayout);
            }
        }

        // Constructors
        internal IGrooveViewContainerLayoutUpdateListener_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnViewContainerSetLayoutDelegate = null;
        }

        // Fields
        public IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler m_OnViewContainerSetLayoutDelegate;
        public int m_dwCookie;
    }

    /// <summary>
    /// The provider for layout-update notifications follows the same one-sink-per-handler pattern
    /// as the other providers in this file.
    /// </summary>
    internal sealed partial class IGrooveViewContainerLayoutUpdateListener_EventProvider : IGrooveViewContainerLayoutUpdateListener_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new Guid(new byte[] { 0x93, 0x86, 0xcb, 0x22, 0x73, 120, 0xd4, 0x11, 0xbd, 0xff, 0, 80, 0xda, 0xcd, 0x20, 0x17 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adding runs under the instance lock, with lazy Init and a new advised sink for each
        /// handler.
        /// </summary>
        public void add_OnViewContainerSetLayout([In] IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEvent)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IGrooveViewContainerLayoutUpdateListener_SinkHelper sinkHelper = new IGrooveViewContainerLayoutUpdateListener_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnViewContainerSetLayoutDelegate = (IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler) Delegate.Combine(sinkHelper.m_OnViewContainerSetLayoutDelegate, IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEvent);
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This detaches only the first helper holding an equal delegate. When the list becomes
        /// empty, the connection point and the list are dropped.
        /// </summary>
        public void remove_OnViewContainerSetLayout([In] IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEvent)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IGrooveViewContainerLayoutUpdateListener_SinkHelper sinkHelper = (IGrooveViewContainerLayoutUpdateListener_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnViewContainerSetLayoutDelegate != null) && sinkHelper.m_OnViewContainerSetLayoutDelegate.Equals(IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEvent))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of one or less before removal means the list is now empty,
                            // so the next add has to run Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        // Constructors
        public IGrooveViewContainerLayoutUpdateListener_EventProvider(object objCP)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) objCP;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }
}
