/*
 * Maps four .NET events for button hover and press onto a single COM connection point found on the
 * wrapped container. Each add advises a new sink helper carrying only that event's delegate and
 * records it, with its cookie, in one list shared by all four events. Each remove scans that list
 * for the first helper whose field for its own event equals the handler. The connection point is
 * looked up on the first add and released once the last helper of any kind is removed, all under a
 * lock on this instance.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class IGrooveAdvancedButtonListener_EventProvider : IGrooveAdvancedButtonListener_Event, System.IDisposable
    {
        
        // this provides event based COM connection points support via
        //  sink interfaces
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by all four events, so its count includes helpers of every kind.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the final remove; add calls Init whenever it
        /// finds null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This is the interface id of the listener interface. It must match one the container
            // offers a connection point for, or FindConnectionPoint fails.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        196,
                        144,
                        163,
                        35,
                        106,
                        203,
                        192,
                        71,
                        138,
                        137,
                        44,
                        146,
                        234,
                        235,
                        248,
                        19});
            // Init is called only from the add methods while they hold the lock, so two first adds
            // cannot both look up and overwrite the connection point.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adding one handler twice creates two subscriptions, and each needs its own remove.
        /// </summary>
        public void add_OnEnterHover(IGrooveAdvancedButtonListener_OnEnterHoverEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = new IGrooveAdvancedButtonListener_SinkHelper();
                System.Int32 tempCookie = 0;
                // The cookie from Advise is the only handle Unadvise accepts, so it is stored on
                // the helper before the helper enters the list.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only this delegate field is set, so the helper's other three callbacks do
                // nothing for this subscription.
                tempSinkHelper.m_OnEnterHoverDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                // finally releases the lock even when Init, FindConnectionPoint or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnEnterHover(IGrooveAdvancedButtonListener_OnEnterHoverEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the final remove; the call is then a
                // no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    System.Int32 tempIndex = 0;
                    System.Int32 tempCount = 0;
                    tempCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tempCount))
                    {
                        do
                        {
                            IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = ((IGrooveAdvancedButtonListener_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            // Helpers added for other events have a null OnEnterHover field and
                            // are skipped, so only this event's subscriptions can match.
                            if (((tempSinkHelper.m_OnEnterHoverDelegate != null) 
                                        && tempSinkHelper.m_OnEnterHoverDelegate.Equals(handler)))
                            {
                                // The helper leaves the list before Unadvise is called, so an
                                // exception from Unadvise still leaves it removed.
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // tempCount counts helpers of all four events before removal.
                                // Example: with one hover helper and one button-down helper,
                                // removing the hover one gives 1 < 2 and breaks, so the connection
                                // point stays for the button-down helper. If the hover helper was
                                // alone, 1 < 1 is false and the connection point is released.
                                if ((1 < tempCount))
                                {
                                    break;
                                }
                                // Clearing both fields after the release is what makes the next
                                // add call Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances only on a miss, and every match breaks, so
                            // tempCount is never read again after RemoveAt.
                            tempIndex = (tempIndex + 1);
                        }
                        while ((tempIndex < tempCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scheme as OnEnterHover, except the handler goes into the OnLeaveHover field of a
        /// new helper.
        /// </summary>
        public void add_OnLeaveHover(IGrooveAdvancedButtonListener_OnLeaveHoverEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = new IGrooveAdvancedButtonListener_SinkHelper();
                System.Int32 tempCookie = 0;
                // If Advise throws, no helper is stored, and the connection point found by Init
                // stays held for later adds.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnLeaveHoverDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnLeaveHover(IGrooveAdvancedButtonListener_OnLeaveHoverEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    System.Int32 tempIndex = 0;
                    System.Int32 tempCount = 0;
                    tempCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tempCount))
                    {
                        do
                        {
                            IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = ((IGrooveAdvancedButtonListener_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            // Matches on the OnLeaveHover field only; helpers added for other
                            // events keep it null.
                            if (((tempSinkHelper.m_OnLeaveHoverDelegate != null) 
                                        && tempSinkHelper.m_OnLeaveHoverDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The connection point is released only when this was the last
                                // helper of any event.
                                if ((1 < tempCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tempIndex = (tempIndex + 1);
                        }
                        while ((tempIndex < tempCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a button-down handler through its own helper and cookie, calling Init first
        /// if no connection point is held.
        /// </summary>
        public void add_OnButtonDown(IGrooveAdvancedButtonListener_OnButtonDownEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = new IGrooveAdvancedButtonListener_SinkHelper();
                System.Int32 tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnButtonDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnButtonDown(IGrooveAdvancedButtonListener_OnButtonDownEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    System.Int32 tempIndex = 0;
                    System.Int32 tempCount = 0;
                    tempCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tempCount))
                    {
                        do
                        {
                            IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = ((IGrooveAdvancedButtonListener_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            // Only helpers created by add_OnButtonDown carry this field, so other
                            // events' helpers are passed over.
                            if (((tempSinkHelper.m_OnButtonDownDelegate != null) 
                                        && tempSinkHelper.m_OnButtonDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((1 < tempCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tempIndex = (tempIndex + 1);
                        }
                        while ((tempIndex < tempCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Like the other adds, each call advises a new helper, even for a handler already added.
        /// </summary>
        public void add_OnButtonUp(IGrooveAdvancedButtonListener_OnButtonUpEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = new IGrooveAdvancedButtonListener_SinkHelper();
                System.Int32 tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnButtonUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnButtonUp(IGrooveAdvancedButtonListener_OnButtonUpEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    System.Int32 tempIndex = 0;
                    System.Int32 tempCount = 0;
                    tempCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tempCount))
                    {
                        do
                        {
                            IGrooveAdvancedButtonListener_SinkHelper tempSinkHelper = ((IGrooveAdvancedButtonListener_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            // A handler that was never added runs the loop until tempIndex reaches
                            // tempCount and changes nothing.
                            if (((tempSinkHelper.m_OnButtonUpDelegate != null) 
                                        && tempSinkHelper.m_OnButtonUpDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((1 < tempCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tempIndex = (tempIndex + 1);
                        }
                        while ((tempIndex < tempCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts and stores the container. The cast throws InvalidCastException when the
        /// container lacks IConnectionPointContainer, and no COM call is made here.
        /// </summary>
        public IGrooveAdvancedButtonListener_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Uses the same lock as add and remove, and passes both fields by reference with a
            // selector that reads each helper's cookie. The selector casts every list entry to
            // this provider's helper type.
            lock (this) EventProviderCleanup.Release(ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, helper => ((IGrooveAdvancedButtonListener_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);
        }
    }
}
