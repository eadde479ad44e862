// The _Event interfaces through which a caller reaches each event provider of this library.
using System.Runtime.InteropServices;

namespace GrooveUIFramework
{
    /// <summary>
    /// The first ComEventInterface argument names the source interface whose calls become these
    /// events, and the second names the provider class that implements this interface;
    /// StandInComponent.Events&lt;TEvent&gt; reads that EventProvider type and creates it with the
    /// component, once per component and interface.
    /// </summary>
    [ComEventInterface(typeof(DGrooveDropTargetEvents), typeof(DGrooveDropTargetEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveDropTargetEvents_Event
    {
        /// <summary>
        /// DGrooveDropTargetEvents_EventProvider implements each event here explicitly and forwards
        /// subscribe and unsubscribe to its add_ and remove_ methods. Handlers are therefore
        /// reached only through a reference of this interface type, such as the one the drop target
        /// example gets from Events&lt;DGrooveDropTargetEvents_Event&gt;().
        /// </summary>
        event DGrooveDropTargetEvents_OnDragEnterEventHandler OnDragEnter;
        event DGrooveDropTargetEvents_OnDragOverEventHandler OnDragOver;
        event DGrooveDropTargetEvents_OnDragLeaveEventHandler OnDragLeave;
        event DGrooveDropTargetEvents_OnDropEventHandler OnDrop;
        /// <summary>
        /// In the example, OnDropFileBegin carries the file count, OnDropFile follows once per
        /// path, and OnDropFileEnd comes last. With two paths, a listener sees begin(2), then two
        /// file events, then one end.
        /// </summary>
        event DGrooveDropTargetEvents_OnDropFileBeginEventHandler OnDropFileBegin;
        event DGrooveDropTargetEvents_OnDropFileEventHandler OnDropFile;
        event DGrooveDropTargetEvents_OnDropFileContentsEventHandler OnDropFileContents;
        event DGrooveDropTargetEvents_OnDropFileEndEventHandler OnDropFileEnd;
    }

    /// <summary>
    /// Pairs DGrooveWindowListener2 with its provider. Its show, closing, closed and destroyed
    /// events carry a 2 suffix, and it adds OnWindowActivated and OnWindowMoved.
    /// </summary>
    [ComEventInterface(typeof(DGrooveWindowListener2), typeof(DGrooveWindowListener2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveWindowListener2_Event
    {
        event DGrooveWindowListener2_OnWindowShow2EventHandler OnWindowShow2;
        event DGrooveWindowListener2_OnWindowClosing2EventHandler OnWindowClosing2;
        event DGrooveWindowListener2_OnWindowClosed2EventHandler OnWindowClosed2;
        event DGrooveWindowListener2_OnWindowDestroyed2EventHandler OnWindowDestroyed2;
        event DGrooveWindowListener2_OnWindowActivatedEventHandler OnWindowActivated;
        event DGrooveWindowListener2_OnWindowMovedEventHandler OnWindowMoved;
    }

    /// <summary>
    /// A single event. IGrooveBalloonHelpSink and DGrooveBalloonHelpSink each have their own _Event
    /// interface and provider class.
    /// </summary>
    [ComEventInterface(typeof(IGrooveBalloonHelpSink), typeof(IGrooveBalloonHelpSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveBalloonHelpSink_Event
    {
        event IGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler OnBalloonHelpClose;
    }

    /// <summary>
    /// Same eight event names as DGrooveDropTargetEvents_Event, but every handler is an
    /// IGrooveDropTargetEvents_ delegate, and the source named first is IGrooveDropTargetEvents.
    /// </summary>
    [ComEventInterface(typeof(IGrooveDropTargetEvents), typeof(IGrooveDropTargetEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveDropTargetEvents_Event
    {
        event IGrooveDropTargetEvents_OnDragEnterEventHandler OnDragEnter;
        event IGrooveDropTargetEvents_OnDragOverEventHandler OnDragOver;
        event IGrooveDropTargetEvents_OnDragLeaveEventHandler OnDragLeave;
        event IGrooveDropTargetEvents_OnDropEventHandler OnDrop;
        event IGrooveDropTargetEvents_OnDropFileBeginEventHandler OnDropFileBegin;
        event IGrooveDropTargetEvents_OnDropFileEventHandler OnDropFile;
        event IGrooveDropTargetEvents_OnDropFileContentsEventHandler OnDropFileContents;
        event IGrooveDropTargetEvents_OnDropFileEndEventHandler OnDropFileEnd;
    }

    /// <summary>
    /// GrooveWindowManager derives from this interface, so both of its events can be subscribed
    /// directly on a GrooveWindowManager reference.
    /// </summary>
    [ComEventInterface(typeof(DGrooveWindowManagerListener), typeof(DGrooveWindowManagerListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveWindowManagerListener_Event
    {
        event DGrooveWindowManagerListener_OnWindowListChangeEventHandler OnWindowListChange;
        event DGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler OnModalWindowDisplayed;
    }

    /// <summary>
    /// The IGrooveWindowManagerListener counterpart of DGrooveWindowManagerListener_Event, with the
    /// same two event names and its own delegate types.
    /// </summary>
    [ComEventInterface(typeof(IGrooveWindowManagerListener), typeof(IGrooveWindowManagerListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveWindowManagerListener_Event
    {
        event IGrooveWindowManagerListener_OnWindowListChangeEventHandler OnWindowListChange;
        event IGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler OnModalWindowDisplayed;
    }

    /// <summary>
    /// Carries the four events without the 2 suffix. IGrooveWindowListener2_Event is a separate
    /// interface, not a derived one, so subscribing here covers neither OnWindowActivated nor
    /// OnWindowMoved.
    /// </summary>
    [ComEventInterface(typeof(IGrooveWindowListener), typeof(IGrooveWindowListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveWindowListener_Event
    {
        event IGrooveWindowListener_OnWindowShowEventHandler OnWindowShow;
        event IGrooveWindowListener_OnWindowClosingEventHandler OnWindowClosing;
        event IGrooveWindowListener_OnWindowClosedEventHandler OnWindowClosed;
        event IGrooveWindowListener_OnWindowDestroyedEventHandler OnWindowDestroyed;
    }

    /// <summary>
    /// GrooveUIManager derives from this interface, which makes OnBalloonHelpClose subscribable on
    /// a GrooveUIManager reference.
    /// </summary>
    [ComEventInterface(typeof(DGrooveBalloonHelpSink), typeof(DGrooveBalloonHelpSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveBalloonHelpSink_Event
    {
        event DGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler OnBalloonHelpClose;
    }

    /// <summary>
    /// GrooveWindow derives from this interface; its events come from the DGrooveWindowListener
    /// source through DGrooveWindowListener_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(DGrooveWindowListener), typeof(DGrooveWindowListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveWindowListener_Event
    {
        event DGrooveWindowListener_OnWindowShowEventHandler OnWindowShow;
        event DGrooveWindowListener_OnWindowClosingEventHandler OnWindowClosing;
        event DGrooveWindowListener_OnWindowClosedEventHandler OnWindowClosed;
        event DGrooveWindowListener_OnWindowDestroyedEventHandler OnWindowDestroyed;
    }

    /// <summary>
    /// The OnNavigateNotify handler takes the navigator, the URL, and the long and short display
    /// names, in the same order as DGrooveURLNavigationListener.OnNavigateNotify.
    /// </summary>
    [ComEventInterface(typeof(DGrooveURLNavigationListener), typeof(DGrooveURLNavigationListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveURLNavigationListener_Event
    {
        event DGrooveURLNavigationListener_OnNavigateNotifyEventHandler OnNavigateNotify;
    }

    /// <summary>
    /// The IGrooveWindowListener2 counterpart of DGrooveWindowListener2_Event: the same six event
    /// names, with I-prefixed delegate types.
    /// </summary>
    [ComEventInterface(typeof(IGrooveWindowListener2), typeof(IGrooveWindowListener2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveWindowListener2_Event
    {
        event IGrooveWindowListener2_OnWindowShow2EventHandler OnWindowShow2;
        event IGrooveWindowListener2_OnWindowClosing2EventHandler OnWindowClosing2;
        event IGrooveWindowListener2_OnWindowClosed2EventHandler OnWindowClosed2;
        event IGrooveWindowListener2_OnWindowDestroyed2EventHandler OnWindowDestroyed2;
        event IGrooveWindowListener2_OnWindowActivatedEventHandler OnWindowActivated;
        event IGrooveWindowListener2_OnWindowMovedEventHandler OnWindowMoved;
    }
}
