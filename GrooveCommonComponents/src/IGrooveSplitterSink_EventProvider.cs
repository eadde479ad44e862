/*
 * Exposes the splitter drag-end event as a .NET event backed by a COM connection point on the
 * wrapped container. The first add looks up the connection point, and each add advises its own
 * helper and keeps it with its cookie. Each remove unadvises the first helper holding an equal
 * delegate, and releases the connection point when that helper was the only one. A lock on this
 * instance covers add, remove and Dispose.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class IGrooveSplitterSink_EventProvider : IGrooveSplitterSink_Event, System.IDisposable
    {
        
        // this provides event based COM connection points support via
        //  sink interfaces
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This is the interface id of the splitter sink. The lookup fails if the container has
            // no connection point for it.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        19,
                        129,
                        228,
                        61,
                        1,
                        250,
                        211,
                        17,
                        189,
                        227,
                        0,
                        80,
                        218,
                        205,
                        32,
                        23});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adding one handler twice makes two helpers and two callbacks per drag end.
        /// </summary>
        public void add_OnSplitterDragEnd(IGrooveSplitterSink_OnSplitterDragEndEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IGrooveSplitterSink_SinkHelper tempSinkHelper = new IGrooveSplitterSink_SinkHelper();
                System.Int32 tempCookie = 0;
                // Advise returns the cookie that remove later passes to Unadvise. If Advise
                // throws, nothing is added, and finally still releases the lock.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnSplitterDragEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnSplitterDragEnd(IGrooveSplitterSink_OnSplitterDragEndEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                // No list means no subscriptions, so the remove does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    System.Int32 tempIndex = 0;
                    System.Int32 tempCount = 0;
                    tempCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tempCount))
                    {
                        do
                        {
                            IGrooveSplitterSink_SinkHelper tempSinkHelper = ((IGrooveSplitterSink_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            if (((tempSinkHelper.m_OnSplitterDragEndDelegate != null) 
                                        && tempSinkHelper.m_OnSplitterDragEndDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The count is taken before RemoveAt. Example: with three helpers,
                                // removing one gives 1 < 3 and keeps the connection point. With
                                // one helper, 1 < 1 is false, so the connection point is released
                                // and both fields are cleared for the next Init.
                                if ((1 < tempCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only on a miss; if no helper matches, the list and
                            // connection point stay as they were.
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
        
        public IGrooveSplitterSink_EventProvider(object container)
        {
            // Stores the container only. The cast throws InvalidCastException if the container
            // lacks IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Takes the same lock as add and remove, and passes both fields by reference with a
            // selector that reads each helper's cookie.
            lock (this) EventProviderCleanup.Release(ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, helper => ((IGrooveSplitterSink_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);
        }
    }
}
