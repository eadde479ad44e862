/*
 * Turns adds and removes of a .NET event handler into COM connection-point subscriptions on the
 * wrapped container. The first add looks up the connection point. Each add then advises its own
 * sink helper and keeps it, with its cookie, in a list. Each remove unadvises the first helper
 * holding an equal delegate; when that helper was the only one, it also releases the connection
 * point and clears both fields. The delegate declared alongside is the handler shape this event
 * carries.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices;
    
    
    // Description:	 This delegate is for the event associated with the DGrooveArtifactCommandSink interface.
    // Signature:	Sub OnElementChange (ByRef i_pIElement As GrooveStorageMgr.IGrooveElement)
    // 
    // Parameters:
    // i_pIElement	The element that has been changed.
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DGrooveArtifactCommandSink_OnElementChangeEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveStorageMgr.IGrooveElement i_pIElement);
    
    internal sealed partial class DGrooveArtifactCommandSink_EventProvider : DGrooveArtifactCommandSink_Event, System.IDisposable
    {
        
        // this provides event based COM connection points support via
        //  sink interfaces
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, in add order. It is null before the first add
        /// and again after the last helper is removed, and remove checks for that null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means the connection point has not been looked up yet or has been released; add
        /// treats null as the cue to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This is the interface id passed to FindConnectionPoint. It must match an interface
            // the container offers a connection point for, or the lookup fails.
            System.Guid tempGuid = new System.Guid(new byte[] {
                        81,
                        217,
                        68,
                        253,
                        19,
                        161,
                        211,
                        17,
                        128,
                        166,
                        0,
                        80,
                        4,
                        211,
                        140,
                        162});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call subscribes separately: adding the same handler twice gives two helpers, two
        /// cookies and two callbacks per change.
        /// </summary>
        public void add_OnElementChange(DGrooveArtifactCommandSink_OnElementChangeEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DGrooveArtifactCommandSink_SinkHelper tempSinkHelper = new DGrooveArtifactCommandSink_SinkHelper();
                System.Int32 tempCookie = 0;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // later needs. If Advise throws, the helper is never stored, and finally still
                // releases the lock.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnElementChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnElementChange(DGrooveArtifactCommandSink_OnElementChangeEventHandler handler)
        {
            // this lock is for making connection point initialization and Cookie maintenance thread safe
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing was added or the last helper was removed, so the call
                // does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    System.Int32 tempIndex = 0;
                    System.Int32 tempCount = 0;
                    tempCount = this.m_aEventSinkHelpers.Count;
                    if ((0 < tempCount))
                    {
                        do
                        {
                            DGrooveArtifactCommandSink_SinkHelper tempSinkHelper = ((DGrooveArtifactCommandSink_SinkHelper)(this.m_aEventSinkHelpers[tempIndex]));
                            // Only the first helper with an equal delegate is removed; a handler
                            // that was never added leaves everything unchanged.
                            if (((tempSinkHelper.m_OnElementChangeDelegate != null) 
                                        && tempSinkHelper.m_OnElementChangeDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tempIndex);
                                this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // tempCount is the size before removal, so the release below
                                // happens only when the list held exactly one helper. Example:
                                // with two helpers, removing one gives 1 < 2 and breaks, so the
                                // connection point is kept; with one helper, 1 < 1 is false and
                                // the code falls through.
                                if ((1 < tempCount))
                                {
                                    break;
                                }
                                // Releasing the connection point and nulling both fields makes the
                                // next add run Init again.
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
        /// Only stores the container. The cast throws InvalidCastException if the container lacks
        /// IConnectionPointContainer, and no COM lookup happens until the first add.
        /// </summary>
        public DGrooveArtifactCommandSink_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Takes the same lock as add and remove, and passes both fields by reference together
            // with a selector that reads each helper's cookie.
            lock (this) EventProviderCleanup.Release(ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, helper => ((DGrooveArtifactCommandSink_SinkHelper)helper).m_dwCookie);
            System.GC.SuppressFinalize(this);
        }
    }
}
