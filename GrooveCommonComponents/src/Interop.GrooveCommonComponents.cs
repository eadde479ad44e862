/*
 * Turns COM connection-point events from Groove UI components into calls on .NET delegates. For
 * each event interface, an event provider holds the source's IConnectionPointContainer. When the
 * first handler is added, the provider finds the matching connection point. For every handler it
 * then creates a sink helper, advises it, and keeps it in a list together with its cookie. The COM
 * source calls the helper's interface methods, and each helper forwards only to the delegate it
 * was filled with. Removing a handler unadvises its helper by cookie. Dropping the last helper
 * releases the connection point, and the provider goes back to its uninitialized state under a
 * monitor held on the provider itself.
 */
namespace GrooveCommonComponents {
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.InteropServices.ComTypes;
    /// <summary>
    ///The class IGrooveUICommandContainerListener_SinkHelper.</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGrooveUICommandContainerListener_SinkHelper : GrooveUIFramework.IGrooveUICommandContainerListener {
        /// <summary>
        /// These fields hold the forwarding targets. A helper built by one of the provider's add
        /// accessors has only one of these three delegates set; the other two stay null.
        /// </summary>
        public IGrooveUICommandContainerListener_OnCommandEventHandler m_OnCommandDelegate;
        public IGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler m_OnUpdateCommandStateDelegate;
        public IGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler m_OnUpdateContainerStateDelegate;
        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise for this helper. The provider
        /// passes it back to Unadvise to detach exactly this sink. It stays zero until Advise has
        /// returned.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        ///The OnCommand method implements IGrooveUICommandContainerListener.OnCommand.</summary>
        public void OnCommand(GrooveUIFramework.IGrooveUICommand a) {
            // The source calls each interface method on every advised sink. A helper advised for
            // OnUpdateCommandState or OnUpdateContainerState therefore receives this call with a
            // null delegate and ignores it.
            if ((m_OnCommandDelegate != null)) {
                // The handler runs synchronously inside the COM callback, so an exception it
                // throws propagates out of OnCommand to the caller.
                m_OnCommandDelegate(a);
            }
        }
        /// <summary>
        ///The OnUpdateCommandState method implements
        ///IGrooveUICommandContainerListener.OnUpdateCommandState.</summary>
        public void OnUpdateCommandState(GrooveUIFramework.IGrooveUICommand a) {
            // This is null when the helper was created for a different event of the same
            // interface, and the call is then dropped.
            if ((m_OnUpdateCommandStateDelegate != null)) {
                m_OnUpdateCommandStateDelegate(a);
            }
        }
        /// <summary>
        ///The OnUpdateContainerState method implements
        ///IGrooveUICommandContainerListener.OnUpdateContainerState.</summary>
        public void OnUpdateContainerState(GrooveUIFramework.IGrooveUICommandContainer a) {
            // Same pattern as the other two callbacks: forward the container only if this helper
            // was registered for container-state updates.
            if ((m_OnUpdateContainerStateDelegate != null)) {
                m_OnUpdateContainerStateDelegate(a);
            }
        }
        /// <summary>
        /// Internal, so helpers come only from code in this assembly, such as the providers below.
        /// Cookie and delegates start empty, and the add accessors fill them after Advise.
        /// </summary>
        internal IGrooveUICommandContainerListener_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnCommandDelegate = null;
            this.m_OnUpdateCommandStateDelegate = null;
            this.m_OnUpdateContainerStateDelegate = null;
        }
    }
    /// <summary>
    ///Internal class that wraps ConnectionPoint for the
    ///IGrooveUICommandContainerListener.</summary>
    internal sealed partial class IGrooveUICommandContainerListener_EventProvider : IGrooveUICommandContainerListener_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor's cast and read only by Init, which asks it for the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every advised helper for all three events together. This keeps each helper
        /// referenced while it is advised and supplies the cookies for Unadvise. The list is null
        /// before the first add and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means not initialized. Each add accessor calls Init when it sees null, and
        /// removing the last helper sets it back to null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        //Initializes the connection point
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // This is the fixed IID of the outgoing event interface. FindConnectionPoint looks up
            // the connection point for it and throws a COMException if the container reports
            // failure.
            System.Guid guidEventInterface = new System.Guid(new byte[] {101, 81, 124, 223, 115, 36, 218, 68, 137, 160, 112, 193, 59, 59, 53, 111});
            m_ConnectionPointContainer.FindConnectionPoint(ref guidEventInterface, out tmp);
            m_ConnectionPoint = tmp;
            // Init creates a fresh list every time it runs, so reinitializing after a full
            // teardown starts with no helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        ///Event accessor for IGrooveUICommandContainerListener.OnCommand</summary>
        public void add_OnCommand(IGrooveUICommandContainerListener_OnCommandEventHandler a) {
            // The lock is taken on the provider instance. Init, Advise and the list update
            // therefore form one step with respect to every other add and remove accessor of this
            // provider.
            System.Threading.Monitor.Enter(this);
            try {
                // Setup is lazy: the connection point is looked up only when the first handler
                // arrives, or again after the last remove has released it.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Each handler gets its own helper and its own Advise. Adding the same delegate
                // twice therefore creates two sinks, and the handler runs twice per event.
                IGrooveUICommandContainerListener_SinkHelper aSinkHelper = new IGrooveUICommandContainerListener_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the helper is stored. If Advise throws, the helper never
                // enters the list, and the finally block still releases the lock.
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // The delegate is attached only after Advise returns. An event arriving in that
                // gap finds a null delegate and is dropped.
                aSinkHelper.m_OnCommandDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first helper whose OnCommand delegate equals the given one. A null or
        /// unmatched delegate, or a provider with no helper list, leaves everything unchanged.
        /// </summary>
        public void remove_OnCommand(IGrooveUICommandContainerListener_OnCommandEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // iNum counts helpers for all three events, not only OnCommand, and is read
                    // once. The loop breaks right after RemoveAt, so the shifted indices are never
                    // read.
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        IGrooveUICommandContainerListener_SinkHelper aSinkHelper = ((IGrooveUICommandContainerListener_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        // Delegate.Equals compares target and method. A separately created
                        // delegate for the same instance method therefore matches the one that was
                        // added.
                        if (((aSinkHelper.m_OnCommandDelegate != null) 
                                    && (aSinkHelper.m_OnCommandDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            // Passes the cookie saved at add time, so the source stops calling
                            // exactly this helper.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // When other helpers remain, the connection point is kept. For
                            // example, one OnCommand and one OnUpdateContainerState handler give
                            // iNum 2, so removing the OnCommand handler leaves the other one
                            // connected.
                            if ((iNum > 1)) {
                                break;
                            }
                            // This runs only when the removed helper was the sole entry (iNum 1).
                            // It releases the runtime callable wrapper and clears both fields, so
                            // the next add runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event accessor for IGrooveUICommandContainerListener.OnUpdateCommandState</summary>
        public void add_OnUpdateCommandState(IGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler a) {
            // Same locking as add_OnCommand, so registration cannot interleave with a remove that
            // is tearing the connection point down.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Works like add_OnCommand, but this helper carries only an OnUpdateCommandState
                // delegate.
                IGrooveUICommandContainerListener_SinkHelper aSinkHelper = new IGrooveUICommandContainerListener_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // Only this field is set, so the new helper ignores OnCommand and
                // OnUpdateContainerState calls it receives from the source.
                aSinkHelper.m_OnUpdateCommandStateDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the OnUpdateCommandState delegate only. A helper registered through
        /// add_OnCommand with an equal delegate is never removed here.
        /// </summary>
        public void remove_OnUpdateCommandState(IGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // This is the size of the shared list. A count of 1 means the matched helper
                    // is the provider's last sink of any kind.
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        IGrooveUICommandContainerListener_SinkHelper aSinkHelper = ((IGrooveUICommandContainerListener_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnUpdateCommandStateDelegate != null) 
                                    && (aSinkHelper.m_OnUpdateCommandStateDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // For example, with three helpers iNum is 3: the match is unadvised
                            // and removed, and the other two keep the connection alive.
                            if ((iNum > 1)) {
                                break;
                            }
                            // The last sink is gone, so the connection point wrapper is released.
                            // Nulling both fields restores the state a newly constructed provider
                            // has.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event accessor for IGrooveUICommandContainerListener.OnUpdateContainerState</summary>
        public void add_OnUpdateContainerState(IGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler a) {
            // Registration for container-state updates follows the same lock, lazy Init and Advise
            // sequence as the other add accessors.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveUICommandContainerListener_SinkHelper aSinkHelper = new IGrooveUICommandContainerListener_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // The new helper answers only OnUpdateContainerState calls and drops the other two
                // callbacks.
                aSinkHelper.m_OnUpdateContainerStateDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one helper per call. A delegate added twice needs two remove calls
        /// before both of its sinks are unadvised.
        /// </summary>
        public void remove_OnUpdateContainerState(IGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        IGrooveUICommandContainerListener_SinkHelper aSinkHelper = ((IGrooveUICommandContainerListener_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnUpdateContainerStateDelegate != null) 
                                    && (aSinkHelper.m_OnUpdateContainerStateDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            // Unadvise happens after RemoveAt. If it throws, the helper is already
                            // gone from the list, and the finally block releases the lock.
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((iNum > 1)) {
                                break;
                            }
                            // This teardown branch is reached only when iNum was 1 at entry.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException at once if the object
        /// does not implement IConnectionPointContainer, and no COM call is made until the first
        /// add.
        /// </summary>
        public IGrooveUICommandContainerListener_EventProvider(Object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize so the garbage collector does not call
        /// the finalizer again afterwards.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    ///The class DGrooveListBoxSink_SinkHelper.</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DGrooveListBoxSink_SinkHelper : DGrooveListBoxSink {
        /// <summary>
        /// One delegate per DGrooveListBoxSink event. The provider fills exactly one of them in
        /// each helper it creates.
        /// </summary>
        public DGrooveListBoxSink_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
        public DGrooveListBoxSink_OnListBoxDblClickEventHandler m_OnListBoxDblClickDelegate;
        /// <summary>
        /// Cookie from Advise, handed back to Unadvise when the matching handler is removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        ///The OnSelectionChange method implements DGrooveListBoxSink.OnSelectionChange.</summary>
        public void OnSelectionChange(string a, string b) {
            // Both strings are passed to the handler unchanged and in the same order the source
            // supplied them.
            if ((m_OnSelectionChangeDelegate != null)) {
                m_OnSelectionChangeDelegate(a, b);
            }
        }
        /// <summary>
        ///The OnListBoxDblClick method implements DGrooveListBoxSink.OnListBoxDblClick.</summary>
        public void OnListBoxDblClick(string a, string b) {
            // Helpers made for OnSelectionChange have this field null and ignore double-click
            // calls.
            if ((m_OnListBoxDblClickDelegate != null)) {
                m_OnListBoxDblClickDelegate(a, b);
            }
        }
        /// <summary>
        /// Internal constructor. The fields stay empty until DGrooveListBoxSink_EventProvider
        /// advises the helper and assigns its cookie and delegate.
        /// </summary>
        internal DGrooveListBoxSink_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnSelectionChangeDelegate = null;
            this.m_OnListBoxDblClickDelegate = null;
        }
    }
    /// <summary>
    ///Internal class that wraps ConnectionPoint for the DGrooveListBoxSink.</summary>
    internal sealed partial class DGrooveListBoxSink_EventProvider : DGrooveListBoxSink_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list shared by the selection-change and double-click handlers. Its count decides
        /// whether a remove tears down the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        //Initializes the connection point
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // This is the IID of the listbox event interface, used to find its connection point on
            // the container.
            System.Guid guidEventInterface = new System.Guid(new byte[] {49, 252, 167, 195, 139, 250, 211, 17, 148, 235, 0, 80, 218, 216, 129, 228});
            m_ConnectionPointContainer.FindConnectionPoint(ref guidEventInterface, out tmp);
            m_ConnectionPoint = tmp;
            // The list is rebuilt alongside the connection point, so the two fields are either
            // both set or both null after each accessor finishes.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        ///Event accessor for DGrooveListBoxSink.OnSelectionChange</summary>
        public void add_OnSelectionChange(GrooveCommonComponents.DGrooveListBoxSink_OnSelectionChangeEventHandler a) {
            // Locking on the provider instance orders this add against the other accessors of the
            // same provider.
            System.Threading.Monitor.Enter(this);
            try {
                // The first registration, or the first after a full teardown, triggers Init.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A fresh helper is made for each handler. Two equal delegates added twice produce
                // two independent sinks.
                DGrooveListBoxSink_SinkHelper aSinkHelper = new DGrooveListBoxSink_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // Only the selection-change delegate is set, so double-click events reaching this
                // helper do nothing.
                aSinkHelper.m_OnSelectionChangeDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper holding an equal selection-change delegate. Nothing happens if
        /// no helper list exists or no helper matches.
        /// </summary>
        public void remove_OnSelectionChange(GrooveCommonComponents.DGrooveListBoxSink_OnSelectionChangeEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Counts both kinds of listbox helpers. A selection handler and a double-click
                    // handler together give iNum 2.
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        DGrooveListBoxSink_SinkHelper aSinkHelper = ((DGrooveListBoxSink_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnSelectionChangeDelegate != null) 
                                    && (aSinkHelper.m_OnSelectionChangeDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // With iNum 2, removing one handler keeps the connection point for the
                            // remaining one.
                            if ((iNum > 1)) {
                                break;
                            }
                            // Reached only when the removed helper was the provider's single sink.
                            // The wrapper is released, and both fields are cleared for the next
                            // Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event accessor for DGrooveListBoxSink.OnListBoxDblClick</summary>
        public void add_OnListBoxDblClick(GrooveCommonComponents.DGrooveListBoxSink_OnListBoxDblClickEventHandler a) {
            // Same structure as add_OnSelectionChange, including lazy Init on first use.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DGrooveListBoxSink_SinkHelper aSinkHelper = new DGrooveListBoxSink_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // This helper forwards only double-click calls.
                aSinkHelper.m_OnListBoxDblClickDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches by the double-click delegate only. Selection-change helpers are skipped even if
        /// their delegate is equal.
        /// </summary>
        public void remove_OnListBoxDblClick(GrooveCommonComponents.DGrooveListBoxSink_OnListBoxDblClickEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        DGrooveListBoxSink_SinkHelper aSinkHelper = ((DGrooveListBoxSink_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnListBoxDblClickDelegate != null) 
                                    && (aSinkHelper.m_OnListBoxDblClickDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // Breaking after the first match keeps removal to one helper per call.
                            if ((iNum > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The container is only cast and stored here. Finding the connection point waits for the
        /// first add.
        /// </summary>
        public DGrooveListBoxSink_EventProvider(Object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Finalize runs first. SuppressFinalize then keeps the collector from running it a second
        /// time.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    ///The class IGrooveEditSink_SinkHelper.</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveEditSink_SinkHelper : IGrooveEditSink {
        /// <summary>
        /// Four delegates, one per IGrooveEditSink event. The edit provider sets exactly one per
        /// helper.
        /// </summary>
        public IGrooveEditSink_OnChangeEventHandler m_OnChangeDelegate;
        public IGrooveEditSink_OnReturnEventHandler m_OnReturnDelegate;
        public IGrooveEditSink_OnSetFocusEventHandler m_OnSetFocusDelegate;
        public IGrooveEditSink_OnKillFocusEventHandler m_OnKillFocusDelegate;
        /// <summary>
        /// Cookie that identifies this sink to the connection point for Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        ///The OnChange method implements IGrooveEditSink.OnChange.</summary>
        public void OnChange(string a) {
            // The string argument from the source is forwarded as is. Helpers for the other three
            // edit events have this field null.
            if ((m_OnChangeDelegate != null)) {
                m_OnChangeDelegate(a);
            }
        }
        /// <summary>
        ///The OnReturn method implements IGrooveEditSink.OnReturn.</summary>
        public void OnReturn(string a) {
            // Runs only on helpers registered through add_OnReturn.
            if ((m_OnReturnDelegate != null)) {
                m_OnReturnDelegate(a);
            }
        }
        /// <summary>
        ///The OnSetFocus method implements IGrooveEditSink.OnSetFocus.</summary>
        public void OnSetFocus(string a) {
            // Runs only on helpers registered through add_OnSetFocus.
            if ((m_OnSetFocusDelegate != null)) {
                m_OnSetFocusDelegate(a);
            }
        }
        /// <summary>
        ///The OnKillFocus method implements IGrooveEditSink.OnKillFocus.</summary>
        public void OnKillFocus(string a) {
            // Runs only on helpers registered through add_OnKillFocus.
            if ((m_OnKillFocusDelegate != null)) {
                m_OnKillFocusDelegate(a);
            }
        }
        /// <summary>
        /// Internal constructor. The cookie and all four delegates stay empty until the provider
        /// advises the helper.
        /// </summary>
        internal IGrooveEditSink_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnChangeDelegate = null;
            this.m_OnReturnDelegate = null;
            this.m_OnSetFocusDelegate = null;
            this.m_OnKillFocusDelegate = null;
        }
    }
    /// <summary>
    ///Internal class that wraps ConnectionPoint for the IGrooveEditSink.</summary>
    internal sealed partial class IGrooveEditSink_EventProvider : IGrooveEditSink_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// A single list holds helpers for all four edit events. Its count decides when the
        /// connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        //Initializes the connection point
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // This is the IID of the edit event interface, looked up on the container's connection
            // points.
            System.Guid guidEventInterface = new System.Guid(new byte[] {145, 27, 62, 187, 137, 236, 210, 17, 182, 215, 0, 80, 4, 104, 97, 227});
            m_ConnectionPointContainer.FindConnectionPoint(ref guidEventInterface, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        ///Event accessor for IGrooveEditSink.OnChange</summary>
        public void add_OnChange(IGrooveEditSink_OnChangeEventHandler a) {
            // The lock covers Init, Advise and the list insert together.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Each OnChange handler gets its own sink and its own cookie.
                IGrooveEditSink_SinkHelper aSinkHelper = new IGrooveEditSink_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // The helper answers OnChange only and ignores the return and focus callbacks.
                aSinkHelper.m_OnChangeDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper holding an equal OnChange delegate. A null or unknown delegate
        /// changes nothing.
        /// </summary>
        public void remove_OnChange(IGrooveEditSink_OnChangeEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // iNum counts helpers for all four edit events. With one OnChange and one
                    // OnKillFocus handler it is 2.
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        IGrooveEditSink_SinkHelper aSinkHelper = ((IGrooveEditSink_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnChangeDelegate != null) 
                                    && (aSinkHelper.m_OnChangeDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // Other edit handlers still rely on the connection point, so it stays
                            // open.
                            if ((iNum > 1)) {
                                break;
                            }
                            // The last edit sink of any kind was removed, so the wrapper is
                            // released and the provider resets.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event accessor for IGrooveEditSink.OnReturn</summary>
        public void add_OnReturn(IGrooveEditSink_OnReturnEventHandler a) {
            // Same lock and lazy Init as add_OnChange.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveEditSink_SinkHelper aSinkHelper = new IGrooveEditSink_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // This helper forwards only OnReturn calls.
                aSinkHelper.m_OnReturnDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the OnReturn delegate only.
        /// </summary>
        public void remove_OnReturn(IGrooveEditSink_OnReturnEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        IGrooveEditSink_SinkHelper aSinkHelper = ((IGrooveEditSink_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnReturnDelegate != null) 
                                    && (aSinkHelper.m_OnReturnDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // The connection point is kept whenever the list held more than this
                            // one helper on entry.
                            if ((iNum > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event accessor for IGrooveEditSink.OnSetFocus</summary>
        public void add_OnSetFocus(IGrooveEditSink_OnSetFocusEventHandler a) {
            // Registers a focus-gained handler using the same Advise-then-store sequence.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveEditSink_SinkHelper aSinkHelper = new IGrooveEditSink_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // Only OnSetFocus is forwarded by this helper.
                aSinkHelper.m_OnSetFocusDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removal is limited to helpers created by add_OnSetFocus with an equal delegate.
        /// </summary>
        public void remove_OnSetFocus(IGrooveEditSink_OnSetFocusEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        IGrooveEditSink_SinkHelper aSinkHelper = ((IGrooveEditSink_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnSetFocusDelegate != null) 
                                    && (aSinkHelper.m_OnSetFocusDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((iNum > 1)) {
                                break;
                            }
                            // Full teardown happens only when iNum was 1.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        ///Event accessor for IGrooveEditSink.OnKillFocus</summary>
        public void add_OnKillFocus(IGrooveEditSink_OnKillFocusEventHandler a) {
            // Registers a focus-lost handler, with Init run first if no connection point is held.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IGrooveEditSink_SinkHelper aSinkHelper = new IGrooveEditSink_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(aSinkHelper, out dwCookie);
                aSinkHelper.m_dwCookie = dwCookie;
                // Only OnKillFocus is forwarded by this helper.
                aSinkHelper.m_OnKillFocusDelegate = a;
                m_aEventSinkHelpers.Add(aSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the OnKillFocus delegate. Removes at most one helper per call.
        /// </summary>
        public void remove_OnKillFocus(IGrooveEditSink_OnKillFocusEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int iNum = m_aEventSinkHelpers.Count;
                    int iCntr = 0;
                    for (; (iCntr < iNum); iCntr = (iCntr + 1)) {
                        IGrooveEditSink_SinkHelper aSinkHelper = ((IGrooveEditSink_SinkHelper)(m_aEventSinkHelpers[iCntr]));
                        if (((aSinkHelper.m_OnKillFocusDelegate != null) 
                                    && (aSinkHelper.m_OnKillFocusDelegate.Equals(a) != false))) {
                            m_aEventSinkHelpers.RemoveAt(iCntr);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((iNum > 1)) {
                                break;
                            }
                            // Releasing the wrapper and nulling both fields makes the next add
                            // call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Casts the container immediately, but does not query it for a connection point until a
        /// handler is added.
        /// </summary>
        public IGrooveEditSink_EventProvider(Object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Calls Finalize, then suppresses the collector's own call to it.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    ///The class DGrooveAdvancedButtonListener_SinkHelper.</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DGrooveAdvancedButtonListener_SinkHelper : DGrooveAdvancedButtonListener {
        /// <summary>
        /// Four delegates for the hover and button callbacks. Each is invoked only when it is
        /// non-null.
        /// </summary>
        public DGrooveAdvancedButtonListener_OnEnterHoverEventHandler m_OnEnterHoverDelegate;
        public DGrooveAdvancedButtonListener_OnLeaveHoverEventHandler m_OnLeaveHoverDelegate;
        public DGrooveAdvancedButtonListener_OnButtonDownEventHandler m_OnButtonDownDelegate;
        public DGrooveAdvancedButtonListener_OnButtonUpEventHandler m_OnButtonUpDelegate;
        /// <summary>
        /// Cookie slot, zero until an Advise call returns a value for this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        ///The OnEnterHover method implements DGrooveAdvancedButtonListener.OnEnterHover.</summary>
        public void OnEnterHover(GrooveUIFramework.IGrooveUICommand a) {
            // The IGrooveUICommand from the source is passed on unchanged.
            if ((m_OnEnterHoverDelegate != null)) {
                m_OnEnterHoverDelegate(a);
            }
        }
        /// <summary>
        ///The OnLeaveHover method implements DGrooveAdvancedButtonListener.OnLeaveHover.</summary>
        public void OnLeaveHover(GrooveUIFramework.IGrooveUICommand a) {
            // A null delegate makes the leave-hover call a no-op.
            if ((m_OnLeaveHoverDelegate != null)) {
                m_OnLeaveHoverDelegate(a);
            }
        }
        /// <summary>
        ///The OnButtonDown method implements DGrooveAdvancedButtonListener.OnButtonDown.</summary>
        public void OnButtonDown(GrooveUIFramework.IGrooveUICommand a) {
            // A null delegate makes the button-down call a no-op.
            if ((m_OnButtonDownDelegate != null)) {
                m_OnButtonDownDelegate(a);
            }
        }
        /// <summary>
        ///The OnButtonUp method implements DGrooveAdvancedButtonListener.OnButtonUp.</summary>
        public void OnButtonUp(GrooveUIFramework.IGrooveUICommand a) {
            // A null delegate makes the button-up call a no-op.
            if ((m_OnButtonUpDelegate != null)) {
                m_OnButtonUpDelegate(a);
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates the helper. All four
        /// delegates and the cookie start empty.
        /// </summary>
        internal DGrooveAdvancedButtonListener_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnEnterHoverDelegate = null;
            this.m_OnLeaveHoverDelegate = null;
            this.m_OnButtonDownDelegate = null;
            this.m_OnButtonUpDelegate = null;
        }
    }
}
