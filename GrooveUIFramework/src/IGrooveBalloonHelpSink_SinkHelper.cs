/*
 * Bridges the single OnBalloonHelpClose callback of the COM IGrooveBalloonHelpSink interface to a
 * .NET delegate. IGrooveBalloonHelpSink_EventProvider finds the connection point on the first add,
 * then advises a new IGrooveBalloonHelpSink_SinkHelper for each handler and keeps it, with its
 * cookie, in a list. Remove unadvises the first helper holding an equal delegate. When that helper
 * was the only one, remove also releases the connection point and clears the list, so a later add
 * runs Init again.
 */
namespace GrooveUIFramework {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Sink helper that forwards IGrooveBalloonHelpSink's events to a registered delegate.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGrooveBalloonHelpSink_SinkHelper : IGrooveBalloonHelpSink {
        
        /// <summary>
        /// Null until the provider assigns the handler after Advise; while it is null,
        /// OnBalloonHelpClose does nothing.
        /// </summary>
        public IGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler m_OnBalloonHelpCloseDelegate;
        
        /// <summary>
        /// Cookie returned by Advise, which the provider hands back to Unadvise on removal.
        /// </summary>
        public int m_dwCookie;
        
        ///<summary>
        ///Handler for IGrooveBalloonHelpSink's OnBalloonHelpClose event.
        ///</summary>
        public void OnBalloonHelpClose(int value) {
            // The integer argument is forwarded to the handler unchanged.
            if ((m_OnBalloonHelpCloseDelegate != null)) {
                m_OnBalloonHelpCloseDelegate(value);
            }
        }
        
        internal IGrooveBalloonHelpSink_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnBalloonHelpCloseDelegate = null;
        }
    }
    
    ///<summary>
    ///Declaration of IGrooveBalloonHelpSink's event provider class.
    ///</summary>
    internal sealed partial class IGrooveBalloonHelpSink_EventProvider : IGrooveBalloonHelpSink_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs only while no connection point is held: on the first add, or after the last remove
        /// released it.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This interface ID picks the connection point that the sink helpers are advised on.
            System.Guid IID_IGrooveBalloonHelpSink = new System.Guid("98d46981-7244-11d4-bdff-0050dacd2017");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_IGrooveBalloonHelpSink, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        ///<summary>
        ///Registers an event handler for IGrooveBalloonHelpSink's OnBalloonHelpClose event.
        ///</summary>
        public void add_OnBalloonHelpClose(IGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler handler) {
            // Serialises adds and removes, so the lazy Init and the list update are not
            // interleaved.
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IGrooveBalloonHelpSink_SinkHelper sinkHelper = new IGrooveBalloonHelpSink_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is neither given the handler nor stored in the
                // list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnBalloonHelpCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        ///<summary>
        ///Removes an event handler from IGrooveBalloonHelpSink's OnBalloonHelpClose event.
        ///</summary>
        public void remove_OnBalloonHelpClose(IGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler handler) {
            lock (this) {
                // Does nothing when no handler is attached or no equal delegate is found.
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count)) {
                        for (
                        ; (i < count); 
                        i = (i + 1)) {
                            IGrooveBalloonHelpSink_SinkHelper eventSinkHelper = ((IGrooveBalloonHelpSink_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method, so only the first
                            // equal handler's helper is removed.
                            if (((eventSinkHelper.m_OnBalloonHelpCloseDelegate != null) 
                                        && ((eventSinkHelper.m_OnBalloonHelpCloseDelegate == handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Example: with two handlers, the count is 2, so removing one
                                // keeps the connection point; removing the second sees a count of
                                // 1 and releases it.
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the source does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IGrooveBalloonHelpSink_EventProvider(object objSource) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objSource));
        }
        
        ///<summary>
        ///Implementation of Dispose function for IDisposable.
        ///</summary>
        public void Dispose() {
            this.Finalize();
            // Keeps the runtime from finalizing this object again after Dispose.
            System.GC.SuppressFinalize(this);
        }
    }
}
