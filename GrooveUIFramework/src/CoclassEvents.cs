// The events through which each coclass implements the _Event interface of its sources.
using System.Runtime.InteropServices;

namespace GrooveUIFramework
{
    public partial class GrooveWindowManagerClass
    {
        /// <summary>
        /// Declared extern, so the add and remove accessors have no managed body and come from the
        /// runtime; virtual lets a derived class override them.
        /// </summary>
        public virtual extern event DGrooveWindowManagerListener_OnWindowListChangeEventHandler OnWindowListChange;
        public virtual extern event DGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler OnModalWindowDisplayed;
    }

    public partial class GrooveUIManagerClass
    {
        /// <summary>
        /// GrooveUIManagerClass exposes a single event, taken from the balloon help sink.
        /// </summary>
        public virtual extern event DGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler OnBalloonHelpClose;
    }

    public partial class GrooveWindowClass
    {
        /// <summary>
        /// This class takes events from two listeners; member names must be distinct within one
        /// class, so the DGrooveWindowListener2 counterparts of these four carry a 2 suffix.
        /// </summary>
        public virtual extern event DGrooveWindowListener_OnWindowShowEventHandler OnWindowShow;
        public virtual extern event DGrooveWindowListener_OnWindowClosingEventHandler OnWindowClosing;
        public virtual extern event DGrooveWindowListener_OnWindowClosedEventHandler OnWindowClosed;
        public virtual extern event DGrooveWindowListener_OnWindowDestroyedEventHandler OnWindowDestroyed;
        public virtual extern event DGrooveWindowListener2_OnWindowShow2EventHandler OnWindowShow2;
        public virtual extern event DGrooveWindowListener2_OnWindowClosing2EventHandler OnWindowClosing2;
        public virtual extern event DGrooveWindowListener2_OnWindowClosed2EventHandler OnWindowClosed2;
        public virtual extern event DGrooveWindowListener2_OnWindowDestroyed2EventHandler OnWindowDestroyed2;
        /// <summary>
        /// OnWindowActivated and OnWindowMoved come only from DGrooveWindowListener2, so their
        /// names need no suffix.
        /// </summary>
        public virtual extern event DGrooveWindowListener2_OnWindowActivatedEventHandler OnWindowActivated;
        public virtual extern event DGrooveWindowListener2_OnWindowMovedEventHandler OnWindowMoved;
    }
}
