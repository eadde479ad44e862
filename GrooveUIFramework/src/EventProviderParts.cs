// The providers' event members, forwarding to their add_/remove_ methods, and Dispose's Finalize.
using System.Runtime.InteropServices;

namespace GrooveUIFramework
{
    // Dispose's cleanup for the providers of this library: Unadvises every sink still connected,
    // then releases the connection point and forgets it, so that the next add starts again.
    internal static class EventProviderCleanup
    {
        /// <summary>
        /// Both fields are taken by ref so that the provider's own fields get nulled, not copies.
        /// cookieOf turns one ArrayList entry, held as object, into the cookie passed to Unadvise;
        /// each provider has its own sink helper type and so supplies its own reader.
        /// </summary>
        internal static void Release(ref System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint, ref System.Collections.ArrayList sinkHelpers, System.Func<object, int> cookieOf)
        {
            // After one release, connectionPoint is null, so a repeated call returns here without
            // touching sinkHelpers.
            if (connectionPoint == null) return;
            // Unadvises in list order. If Unadvise throws, as StandInConnectionPoint does for a
            // cookie it no longer holds, the exception leaves Release before the two lines below
            // run, so both fields keep their values.
            foreach (object helper in sinkHelpers) connectionPoint.Unadvise(cookieOf(helper));
            // The runtime wrapper's reference is dropped only after every Unadvise, because each
            // of those calls goes through this same connection point.
            Marshal.ReleaseComObject(connectionPoint);
            // Both assignments go through ref, so they reach the provider's m_ConnectionPoint and
            // m_aEventSinkHelpers fields themselves.
            connectionPoint = null;
            sinkHelpers = null;
        }
    }

    internal sealed partial class DGrooveDropTargetEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: the event exists only on the DGrooveDropTargetEvents_Event view
        /// of this provider. Each accessor hands the handler straight to add_OnDragEnter or
        /// remove_OnDragEnter, which decide what subscribing does.
        /// </summary>
        event DGrooveDropTargetEvents_OnDragEnterEventHandler DGrooveDropTargetEvents_Event.OnDragEnter { add { add_OnDragEnter(value); } remove { remove_OnDragEnter(value); } }
        event DGrooveDropTargetEvents_OnDragOverEventHandler DGrooveDropTargetEvents_Event.OnDragOver { add { add_OnDragOver(value); } remove { remove_OnDragOver(value); } }
        event DGrooveDropTargetEvents_OnDragLeaveEventHandler DGrooveDropTargetEvents_Event.OnDragLeave { add { add_OnDragLeave(value); } remove { remove_OnDragLeave(value); } }
        event DGrooveDropTargetEvents_OnDropEventHandler DGrooveDropTargetEvents_Event.OnDrop { add { add_OnDrop(value); } remove { remove_OnDrop(value); } }
        event DGrooveDropTargetEvents_OnDropFileBeginEventHandler DGrooveDropTargetEvents_Event.OnDropFileBegin { add { add_OnDropFileBegin(value); } remove { remove_OnDropFileBegin(value); } }
        event DGrooveDropTargetEvents_OnDropFileEventHandler DGrooveDropTargetEvents_Event.OnDropFile { add { add_OnDropFile(value); } remove { remove_OnDropFile(value); } }
        event DGrooveDropTargetEvents_OnDropFileContentsEventHandler DGrooveDropTargetEvents_Event.OnDropFileContents { add { add_OnDropFileContents(value); } remove { remove_OnDropFileContents(value); } }
        event DGrooveDropTargetEvents_OnDropFileEndEventHandler DGrooveDropTargetEvents_Event.OnDropFileEnd { add { add_OnDropFileEnd(value); } remove { remove_OnDropFileEnd(value); } }

        /// <summary>
        /// Declared without override, this private method is not the runtime finalizer; it runs
        /// only when code in the class calls it. It locks the provider and passes both fields to
        /// EventProviderCleanup.Release.
        /// </summary>
        void Finalize()
        {
            // The lambda casts each entry to DGrooveDropTargetEvents_SinkHelper to read
            // m_dwCookie. An entry of another type makes the cast throw InvalidCastException
            // inside the loop, before the connection point is released.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveDropTargetEvents_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveWindowListener2_EventProvider
    {
        /// <summary>
        /// Six forwarders, one per member of DGrooveWindowListener2_Event, each calling the
        /// add_/remove_ pair of the same name.
        /// </summary>
        event DGrooveWindowListener2_OnWindowShow2EventHandler DGrooveWindowListener2_Event.OnWindowShow2 { add { add_OnWindowShow2(value); } remove { remove_OnWindowShow2(value); } }
        event DGrooveWindowListener2_OnWindowClosing2EventHandler DGrooveWindowListener2_Event.OnWindowClosing2 { add { add_OnWindowClosing2(value); } remove { remove_OnWindowClosing2(value); } }
        event DGrooveWindowListener2_OnWindowClosed2EventHandler DGrooveWindowListener2_Event.OnWindowClosed2 { add { add_OnWindowClosed2(value); } remove { remove_OnWindowClosed2(value); } }
        event DGrooveWindowListener2_OnWindowDestroyed2EventHandler DGrooveWindowListener2_Event.OnWindowDestroyed2 { add { add_OnWindowDestroyed2(value); } remove { remove_OnWindowDestroyed2(value); } }
        event DGrooveWindowListener2_OnWindowActivatedEventHandler DGrooveWindowListener2_Event.OnWindowActivated { add { add_OnWindowActivated(value); } remove { remove_OnWindowActivated(value); } }
        event DGrooveWindowListener2_OnWindowMovedEventHandler DGrooveWindowListener2_Event.OnWindowMoved { add { add_OnWindowMoved(value); } remove { remove_OnWindowMoved(value); } }

        /// <summary>
        /// Same cleanup as the drop target provider, reading cookies from
        /// DGrooveWindowListener2_SinkHelper entries. lock(this) uses the provider object itself as
        /// the monitor.
        /// </summary>
        void Finalize()
        {
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveWindowListener2_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveBalloonHelpSink_EventProvider
    {
        /// <summary>
        /// The only event of this provider; its accessors forward to add_OnBalloonHelpClose and
        /// remove_OnBalloonHelpClose.
        /// </summary>
        event IGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler IGrooveBalloonHelpSink_Event.OnBalloonHelpClose { add { add_OnBalloonHelpClose(value); } remove { remove_OnBalloonHelpClose(value); } }

        void Finalize()
        {
            // Each provider's lambda casts to its own helper type, here
            // IGrooveBalloonHelpSink_SinkHelper, which is why Release takes the cookie reader as a
            // parameter instead of knowing the type.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveBalloonHelpSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveDropTargetEvents_EventProvider
    {
        /// <summary>
        /// The same eight forwarders as the DGrooveDropTargetEvents provider, typed with
        /// IGrooveDropTargetEvents_ delegates. The two providers are separate objects with separate
        /// fields.
        /// </summary>
        event IGrooveDropTargetEvents_OnDragEnterEventHandler IGrooveDropTargetEvents_Event.OnDragEnter { add { add_OnDragEnter(value); } remove { remove_OnDragEnter(value); } }
        event IGrooveDropTargetEvents_OnDragOverEventHandler IGrooveDropTargetEvents_Event.OnDragOver { add { add_OnDragOver(value); } remove { remove_OnDragOver(value); } }
        event IGrooveDropTargetEvents_OnDragLeaveEventHandler IGrooveDropTargetEvents_Event.OnDragLeave { add { add_OnDragLeave(value); } remove { remove_OnDragLeave(value); } }
        event IGrooveDropTargetEvents_OnDropEventHandler IGrooveDropTargetEvents_Event.OnDrop { add { add_OnDrop(value); } remove { remove_OnDrop(value); } }
        event IGrooveDropTargetEvents_OnDropFileBeginEventHandler IGrooveDropTargetEvents_Event.OnDropFileBegin { add { add_OnDropFileBegin(value); } remove { remove_OnDropFileBegin(value); } }
        event IGrooveDropTargetEvents_OnDropFileEventHandler IGrooveDropTargetEvents_Event.OnDropFile { add { add_OnDropFile(value); } remove { remove_OnDropFile(value); } }
        event IGrooveDropTargetEvents_OnDropFileContentsEventHandler IGrooveDropTargetEvents_Event.OnDropFileContents { add { add_OnDropFileContents(value); } remove { remove_OnDropFileContents(value); } }
        event IGrooveDropTargetEvents_OnDropFileEndEventHandler IGrooveDropTargetEvents_Event.OnDropFileEnd { add { add_OnDropFileEnd(value); } remove { remove_OnDropFileEnd(value); } }

        void Finalize()
        {
            // Unadvises each IGrooveDropTargetEvents_SinkHelper cookie on this provider's own
            // connection point, then releases that connection point.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveDropTargetEvents_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveWindowManagerListener_EventProvider
    {
        /// <summary>
        /// Both events of DGrooveWindowManagerListener_Event forward to the same-named add_/remove_
        /// methods. Through GrooveWindowManager, which derives from that interface, a subscription
        /// ends up here.
        /// </summary>
        event DGrooveWindowManagerListener_OnWindowListChangeEventHandler DGrooveWindowManagerListener_Event.OnWindowListChange { add { add_OnWindowListChange(value); } remove { remove_OnWindowListChange(value); } }
        event DGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler DGrooveWindowManagerListener_Event.OnModalWindowDisplayed { add { add_OnModalWindowDisplayed(value); } remove { remove_OnModalWindowDisplayed(value); } }
    }

    internal sealed partial class IGrooveWindowManagerListener_EventProvider
    {
        /// <summary>
        /// The IGrooveWindowManagerListener counterpart of the two forwarders above, reached
        /// through IGrooveWindowManagerListener_Event.
        /// </summary>
        event IGrooveWindowManagerListener_OnWindowListChangeEventHandler IGrooveWindowManagerListener_Event.OnWindowListChange { add { add_OnWindowListChange(value); } remove { remove_OnWindowListChange(value); } }
        event IGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler IGrooveWindowManagerListener_Event.OnModalWindowDisplayed { add { add_OnModalWindowDisplayed(value); } remove { remove_OnModalWindowDisplayed(value); } }
    }

    internal sealed partial class IGrooveWindowListener_EventProvider
    {
        /// <summary>
        /// Forwards the four events without the 2 suffix; for example, the OnWindowShow accessors
        /// call add_OnWindowShow and remove_OnWindowShow.
        /// </summary>
        event IGrooveWindowListener_OnWindowShowEventHandler IGrooveWindowListener_Event.OnWindowShow { add { add_OnWindowShow(value); } remove { remove_OnWindowShow(value); } }
        event IGrooveWindowListener_OnWindowClosingEventHandler IGrooveWindowListener_Event.OnWindowClosing { add { add_OnWindowClosing(value); } remove { remove_OnWindowClosing(value); } }
        event IGrooveWindowListener_OnWindowClosedEventHandler IGrooveWindowListener_Event.OnWindowClosed { add { add_OnWindowClosed(value); } remove { remove_OnWindowClosed(value); } }
        event IGrooveWindowListener_OnWindowDestroyedEventHandler IGrooveWindowListener_Event.OnWindowDestroyed { add { add_OnWindowDestroyed(value); } remove { remove_OnWindowDestroyed(value); } }
    }

    internal sealed partial class DGrooveBalloonHelpSink_EventProvider
    {
        /// <summary>
        /// Reached through DGrooveBalloonHelpSink_Event, which GrooveUIManager derives from.
        /// Subscribing OnBalloonHelpClose on a GrooveUIManager therefore ends in
        /// add_OnBalloonHelpClose here.
        /// </summary>
        event DGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler DGrooveBalloonHelpSink_Event.OnBalloonHelpClose { add { add_OnBalloonHelpClose(value); } remove { remove_OnBalloonHelpClose(value); } }

        void Finalize()
        {
            // The same Release call, reading cookies from DGrooveBalloonHelpSink_SinkHelper
            // entries.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveBalloonHelpSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveWindowListener_EventProvider
    {
        /// <summary>
        /// Reached through DGrooveWindowListener_Event, which GrooveWindow derives from; each
        /// accessor forwards to the add_/remove_ method of the same event name.
        /// </summary>
        event DGrooveWindowListener_OnWindowShowEventHandler DGrooveWindowListener_Event.OnWindowShow { add { add_OnWindowShow(value); } remove { remove_OnWindowShow(value); } }
        event DGrooveWindowListener_OnWindowClosingEventHandler DGrooveWindowListener_Event.OnWindowClosing { add { add_OnWindowClosing(value); } remove { remove_OnWindowClosing(value); } }
        event DGrooveWindowListener_OnWindowClosedEventHandler DGrooveWindowListener_Event.OnWindowClosed { add { add_OnWindowClosed(value); } remove { remove_OnWindowClosed(value); } }
        event DGrooveWindowListener_OnWindowDestroyedEventHandler DGrooveWindowListener_Event.OnWindowDestroyed { add { add_OnWindowDestroyed(value); } remove { remove_OnWindowDestroyed(value); } }

        void Finalize()
        {
            // Unadvises DGrooveWindowListener_SinkHelper cookies while holding the provider's
            // lock.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveWindowListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveURLNavigationListener_EventProvider
    {
        /// <summary>
        /// A single forwarder. The handler it passes on has the four-argument shape of
        /// DGrooveURLNavigationListener_OnNavigateNotifyEventHandler.
        /// </summary>
        event DGrooveURLNavigationListener_OnNavigateNotifyEventHandler DGrooveURLNavigationListener_Event.OnNavigateNotify { add { add_OnNavigateNotify(value); } remove { remove_OnNavigateNotify(value); } }

        void Finalize()
        {
            // Cleanup for the URL navigation provider, with cookies read from
            // DGrooveURLNavigationListener_SinkHelper entries.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveURLNavigationListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveWindowListener2_EventProvider
    {
        /// <summary>
        /// The I-prefixed twin of the DGrooveWindowListener2 forwarders, including
        /// OnWindowActivated and OnWindowMoved.
        /// </summary>
        event IGrooveWindowListener2_OnWindowShow2EventHandler IGrooveWindowListener2_Event.OnWindowShow2 { add { add_OnWindowShow2(value); } remove { remove_OnWindowShow2(value); } }
        event IGrooveWindowListener2_OnWindowClosing2EventHandler IGrooveWindowListener2_Event.OnWindowClosing2 { add { add_OnWindowClosing2(value); } remove { remove_OnWindowClosing2(value); } }
        event IGrooveWindowListener2_OnWindowClosed2EventHandler IGrooveWindowListener2_Event.OnWindowClosed2 { add { add_OnWindowClosed2(value); } remove { remove_OnWindowClosed2(value); } }
        event IGrooveWindowListener2_OnWindowDestroyed2EventHandler IGrooveWindowListener2_Event.OnWindowDestroyed2 { add { add_OnWindowDestroyed2(value); } remove { remove_OnWindowDestroyed2(value); } }
        event IGrooveWindowListener2_OnWindowActivatedEventHandler IGrooveWindowListener2_Event.OnWindowActivated { add { add_OnWindowActivated(value); } remove { remove_OnWindowActivated(value); } }
        event IGrooveWindowListener2_OnWindowMovedEventHandler IGrooveWindowListener2_Event.OnWindowMoved { add { add_OnWindowMoved(value); } remove { remove_OnWindowMoved(value); } }

        void Finalize()
        {
            // After this call, m_ConnectionPoint and m_aEventSinkHelpers are both null. A second
            // call finds the null connection point and returns at once.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveWindowListener2_SinkHelper)helper).m_dwCookie);
        }
    }
}
