/*
 * Bridges two layout events, close and change, to a COM connection point on the wrapped container.
 * Each add advises a new helper holding one delegate and records it, with its cookie, in a list
 * shared by both events. Each remove unadvises the first helper whose field for that event equals
 * the handler. The connection point is found on the first add and released when the last helper of
 * either event is removed, all under a lock on this instance that Dispose also takes.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class IGrooveLayoutSink_EventProvider : IGrooveLayoutSink_Event, System.IDisposable
    {
        
        // this provides event based COM connection points support via
        //  sink interfaces
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds helpers of both events, so its count is the total number of layout subscriptions.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This is the interface id of the layout sink. FindConnectionPoint fails if the
            // container has no connection point for it.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        177,
                        33,
                        237,
                        14,
                        125,
                        119,
                        211,
                        17,
                        166,
                        4,
                        0,
                        16,
                        90,
                        13,
                        5,
                        143});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a separate helper, so one handler added twice is called twice per
        /// close and needs two removes.
        /// </summary>
        public void add_OnLayoutClose(IGrooveLayoutSink_OnLayoutCloseEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IGrooveLayoutSink_SinkHelper tempSinkHelper = new IGrooveLayoutSink_SinkHelper();
                System.Int32 tempCookie = 0;
                // The cookie is kept on the helper because Unadvise needs it to end this
                // subscription.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                // Only the close field is set, so this helper ignores OnLayoutChanged callbacks.
                tempSinkHelper.m_OnLayoutCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnLayoutClose(IGrooveLayoutSink_OnLayoutCloseEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing happens if no helper list exists, as before any add or after the final
                // remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    System.Int32 tempIndex = 0;
                    System.Int32 tempCount = 0;
                    tempCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tempCount))
                    {
                        do
                        {
                            IGrooveLayoutSink_SinkHelper tempSinkHelper = ((IGrooveLayoutSink_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            // Helpers added for OnLayoutChanged keep this field null and never
                            // match.
                            if (((tempSinkHelper.m_OnLayoutCloseDelegate != null) 
                                        && tempSinkHelper.m_OnLayoutCloseDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // tempCount is the count before removal, across both events.
                                // Example: with one close helper and one change helper, removing
                                // the close one gives 1 < 2 and keeps the connection point.
                                // Removing the only remaining helper gives 1 < 1, so the
                                // connection point is released.
                                if ((1 < tempCount))
                                {
                                    break;
                                }
                                // Setting both fields to null afterwards lets a later add run Init
                                // and advise on a fresh connection point.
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
        /// Same scheme as the close event, with the handler stored in the change field.
        /// </summary>
        public void add_OnLayoutChanged(IGrooveLayoutSink_OnLayoutChangedEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IGrooveLayoutSink_SinkHelper tempSinkHelper = new IGrooveLayoutSink_SinkHelper();
                System.Int32 tempCookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnLayoutChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnLayoutChanged(IGrooveLayoutSink_OnLayoutChangedEventHandler handler)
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
                            IGrooveLayoutSink_SinkHelper tempSinkHelper = ((IGrooveLayoutSink_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            // Matches only helpers created by add_OnLayoutChanged, using delegate
                            // equality.
                            if (((tempSinkHelper.m_OnLayoutChangedDelegate != null) 
                                        && tempSinkHelper.m_OnLayoutChangedDelegate.Equals(handler)))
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
                            // Reached only on a miss; a match always breaks, so tempCount is never
                            // read again after RemoveAt.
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
        /// No COM call happens here. The cast throws InvalidCastException if the container lacks
        /// IConnectionPointContainer.
        /// </summary>
        public IGrooveLayoutSink_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Takes the same lock as add and remove. Both fields go by reference, with a selector
            // that reads each helper's cookie after casting it to the layout helper type.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveLayoutSink_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);
        }
    }
}
