/*
 * Connects .NET event handlers to COM connection points for four event interfaces by pairing sink
 * helper classes with event provider classes. Each add_ method looks up the connection point
 * lazily, from the container given to the provider's constructor. It then creates a fresh sink
 * helper holding just that one handler, advises it, and keeps the helper with its cookie in a
 * list. COM calls arrive on the sink helper's interface methods, which forward to the stored
 * delegate only when it is set. Each remove_ method unadvises the first helper whose delegate
 * equals the given handler, and releases the connection point once the last helper is gone, so the
 * next add starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace GrooveUIFramework
{
	#pragma warning disable 1591

	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so COM reaches this object only
	/// through the DGrooveBalloonHelpSink interface it implements; FHidden marks the type as hidden
	/// in the type library.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveBalloonHelpSink_SinkHelper
		: DGrooveBalloonHelpSink
	{
		/// <summary>
		/// Handler that close notifications go to; it stays null until the provider assigns it
		/// after Advise.
		/// </summary>
		public DGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler m_OnBalloonHelpCloseDelegate;
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise, kept so the provider can later pass it to
		/// Unadvise. OnBalloonHelpClose is the method the connection point calls, and it passes
		/// nEvents through unchanged.
		/// </summary>
		public int m_dwCookie;		public void OnBalloonHelpClose(int nEvents)
		{
			// A callback that arrives between Advise and the delegate assignment finds no handler
			// and is ignored here.
			if (m_OnBalloonHelpCloseDelegate != null)
			{
				m_OnBalloonHelpCloseDelegate(nEvents);
			}

		}

		/// <summary>
		/// Starts with cookie 0 and no handler; add_OnBalloonHelpClose fills in both.
		/// </summary>
		internal DGrooveBalloonHelpSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnBalloonHelpCloseDelegate = null;
		}

	}

	internal sealed partial class DGrooveBalloonHelpSink_EventProvider : DGrooveBalloonHelpSink_Event, IDisposable
	{
		#region Member Variables
		/// <summary>
		/// Set once from the constructor argument and used only by Init to look up the connection
		/// point.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sink helpers currently advised, in add order; null before the first add and again after
		/// the last remove, which remove_ uses as its nothing-to-do check.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Lazily fetched connection point; add_ tests it for null to decide whether Init must run.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		/// <summary>
		/// Runs on the first add, and again on the first add after the list was emptied, so both
		/// fields are rebuilt together.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// Guid(byte[]) requires exactly 16 bytes; this identifier picks which outgoing
			// interface's connection point the container returns.
			Guid g = new Guid(new byte[] { 130, 105, 212, 152, 68, 114, 212, 17, 189, 255, 0, 80, 218, 205, 32, 23 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			// A new list is needed because remove_ sets this field to null when the last helper
			// goes.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region DGrooveBalloonHelpSink_Event Members

		/// <summary>
		/// Each call makes its own helper and its own COM connection, even for a handler already
		/// added; adding the same handler twice gives two cookies, and the handler runs twice per
		/// event.
		/// </summary>
		public void add_OnBalloonHelpClose(DGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler handler)
		{
			// Locking on the provider serializes add and remove, so Init and list changes never
			// interleave between threads.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveBalloonHelpSink_SinkHelper eventSinkHelper = new DGrooveBalloonHelpSink_SinkHelper();
				int cookie = 0;
				// Advise comes before the handler is stored and the helper is listed; if Advise
				// throws, nothing is recorded.
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnBalloonHelpCloseDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes at most one registration per call: the first helper in list order whose delegate
		/// equals handler, compared with Delegate.Equals (same target and method).
		/// </summary>
		public void remove_OnBalloonHelpClose(DGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler handler)
		{
			lock (this)
			{
				// Null means no add has run yet or every helper has been removed, so there is
				// nothing to unadvise.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// Count is read before any removal, and the loop breaks right after its single
				// RemoveAt, so indexes never shift under it.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveBalloonHelpSink_SinkHelper eventSinkHelper = (DGrooveBalloonHelpSink_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnBalloonHelpCloseDelegate != null && eventSinkHelper.m_OnBalloonHelpCloseDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						// count still holds the size before RemoveAt, so 1 means the list is now
						// empty. Example: with helpers [A, B], removing B sees count 2 and keeps
						// the connection; removing A afterwards sees count 1 and releases it.
						if (count == 1)
						{
							// Releasing the wrapper and nulling both fields returns the provider
							// to its unadvised state, so the next add_ calls Init again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// The cast throws InvalidCastException if pCPContainer does not support
		/// IConnectionPointContainer; no connection point is fetched until the first add.
		/// </summary>
		public DGrooveBalloonHelpSink_EventProvider(Object pCPContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pCPContainer;
		}

		#region IDisposable Members

		/// <summary>
		/// Calls this class's Finalize method directly, then GC.SuppressFinalize asks the runtime
		/// not to call the finalizer for this object afterwards.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// COM reaches this helper only through DGrooveWindowListener, and the type library hides it.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveWindowListener_SinkHelper
		: DGrooveWindowListener
	{
		/// <summary>
		/// One delegate field per listener method; a helper made by one add_ method sets just one
		/// of them, so its other three callbacks do nothing.
		/// </summary>
		public DGrooveWindowListener_OnWindowShowEventHandler m_OnWindowShowDelegate;
		public DGrooveWindowListener_OnWindowClosingEventHandler m_OnWindowClosingDelegate;
		public DGrooveWindowListener_OnWindowClosedEventHandler m_OnWindowClosedDelegate;
		public DGrooveWindowListener_OnWindowDestroyedEventHandler m_OnWindowDestroyedDelegate;
		/// <summary>
		/// Cookie for Unadvise. OnWindowShow forwards the window and its show command only when a
		/// show handler is stored.
		/// </summary>
		public int m_dwCookie;		public void OnWindowShow(IGrooveWindow pWindow, GrooveWindowShowCommand eShowCommand)
		{
			if (m_OnWindowShowDelegate != null)
			{
				m_OnWindowShowDelegate(pWindow, eShowCommand);
			}

		}
		/// <summary>
		/// The only listener method with a result: the handler's bool goes back to the COM caller
		/// as is.
		/// </summary>
		public bool OnWindowClosing(IGrooveWindow pWindow)
		{
			if (m_OnWindowClosingDelegate != null)
			{
				return m_OnWindowClosingDelegate(pWindow);
			}
			else
			{
				// With no closing handler the answer is false, default(bool), which is also what
				// helpers created for the other three events return if the source calls them.
				return default(bool);
			}
		}
		/// <summary>
		/// Forwards the window and its result code, ignoring the call when no closed handler is
		/// set.
		/// </summary>
		public void OnWindowClosed(IGrooveWindow pWindow, GrooveWindowResult eWindowResult)
		{
			if (m_OnWindowClosedDelegate != null)
			{
				m_OnWindowClosedDelegate(pWindow, eWindowResult);
			}

		}
		/// <summary>
		/// Forwards destruction notices; without a handler it does nothing.
		/// </summary>
		public void OnWindowDestroyed(IGrooveWindow pWindow)
		{
			if (m_OnWindowDestroyedDelegate != null)
			{
				m_OnWindowDestroyedDelegate(pWindow);
			}

		}

		/// <summary>
		/// Starts with cookie 0 and all four handlers null; the provider sets the cookie and
		/// exactly one handler after Advise.
		/// </summary>
		internal DGrooveWindowListener_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnWindowShowDelegate = null;
			m_OnWindowClosingDelegate = null;
			m_OnWindowClosedDelegate = null;
			m_OnWindowDestroyedDelegate = null;
		}

	}

	internal sealed partial class DGrooveWindowListener_EventProvider : DGrooveWindowListener_Event, IDisposable
	{
		#region Member Variables
		/// <summary>
		/// Container from the constructor; Init asks it for the window listener connection point.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared by all four event pairs below, so show, closing, closed and destroyed helpers sit
		/// in one list, and the connection point is released only when all of them are gone.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		/// <summary>
		/// Same lazy setup as the balloon provider, but for the window listener interface
		/// identifier; any of the four add_ methods may trigger it.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			Guid g = new Guid(new byte[] { 42, 252, 167, 195, 139, 250, 211, 17, 148, 235, 0, 80, 218, 216, 129, 228 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region DGrooveWindowListener_Event Members

		/// <summary>
		/// Advises a new helper that carries only the show handler.
		/// </summary>
		public void add_OnWindowShow(DGrooveWindowListener_OnWindowShowEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveWindowListener_SinkHelper eventSinkHelper = new DGrooveWindowListener_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowShowDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Matching looks only at the show delegate field, so this search skips helpers added for
		/// the other three events.
		/// </summary>
		public void remove_OnWindowShow(DGrooveWindowListener_OnWindowShowEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// Example: after adding a show handler and a closing handler, the list holds two
				// helpers; removing the show handler sees count 2 and keeps the connection point
				// for the closing helper.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveWindowListener_SinkHelper eventSinkHelper = (DGrooveWindowListener_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowShowDelegate != null && eventSinkHelper.m_OnWindowShowDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The closing handler's bool result travels back through the helper's OnWindowClosing to
		/// the COM caller.
		/// </summary>
		public void add_OnWindowClosing(DGrooveWindowListener_OnWindowClosingEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveWindowListener_SinkHelper eventSinkHelper = new DGrooveWindowListener_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowClosingDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Compares only closing delegates; if the match is the last helper of any kind, the shared
		/// connection point is released.
		/// </summary>
		public void remove_OnWindowClosing(DGrooveWindowListener_OnWindowClosingEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveWindowListener_SinkHelper eventSinkHelper = (DGrooveWindowListener_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowClosingDelegate != null && eventSinkHelper.m_OnWindowClosingDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnWindowShow, storing the handler in the closed slot.
		/// </summary>
		public void add_OnWindowClosed(DGrooveWindowListener_OnWindowClosedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveWindowListener_SinkHelper eventSinkHelper = new DGrooveWindowListener_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowClosedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Searches the closed slot, and returns at once when the list is null.
		/// </summary>
		public void remove_OnWindowClosed(DGrooveWindowListener_OnWindowClosedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveWindowListener_SinkHelper eventSinkHelper = (DGrooveWindowListener_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowClosedDelegate != null && eventSinkHelper.m_OnWindowClosedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps again, storing the handler in the destroyed slot.
		/// </summary>
		public void add_OnWindowDestroyed(DGrooveWindowListener_OnWindowDestroyedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveWindowListener_SinkHelper eventSinkHelper = new DGrooveWindowListener_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowDestroyedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Searches the destroyed slot; the count test below compares the size before removal with
		/// 1.
		/// </summary>
		public void remove_OnWindowDestroyed(DGrooveWindowListener_OnWindowDestroyedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveWindowListener_SinkHelper eventSinkHelper = (DGrooveWindowListener_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowDestroyedDelegate != null && eventSinkHelper.m_OnWindowDestroyedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// The connection point lookup waits for the first add, so construction makes no COM call
		/// beyond the cast.
		/// </summary>
		public DGrooveWindowListener_EventProvider(Object pCPContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pCPContainer;
		}

		#region IDisposable Members

		/// <summary>
		/// Same disposal as the other providers: Finalize runs now and the later finalizer call is
		/// suppressed.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	/// <summary>
	/// COM reaches this helper only as DGrooveURLNavigationListener; FHidden hides it in the type
	/// library.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveURLNavigationListener_SinkHelper
		: DGrooveURLNavigationListener
	{
		/// <summary>
		/// Target for navigation notices, set by add_OnNavigateNotify after Advise.
		/// </summary>
		public DGrooveURLNavigationListener_OnNavigateNotifyEventHandler m_OnNavigateNotifyDelegate;
		/// <summary>
		/// Cookie for Unadvise. OnNavigateNotify passes the navigator and the three strings through
		/// unchanged when a handler is stored.
		/// </summary>
		public int m_dwCookie;		public void OnNavigateNotify(IGrooveURLNavigator pNavigator, string strURL, string strTargetFrame, string pstrFrameName)
		{
			if (m_OnNavigateNotifyDelegate != null)
			{
				m_OnNavigateNotifyDelegate(pNavigator, strURL, strTargetFrame, pstrFrameName);
			}

		}

		/// <summary>
		/// Leaves cookie 0 and no handler for the provider to fill in.
		/// </summary>
		internal DGrooveURLNavigationListener_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnNavigateNotifyDelegate = null;
		}

	}

	internal sealed partial class DGrooveURLNavigationListener_EventProvider : DGrooveURLNavigationListener_Event, IDisposable
	{
		#region Member Variables
		/// <summary>
		/// Container given to the constructor; Init looks up the navigation connection point here.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Helpers advised for navigation notices; null when none are registered.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		/// <summary>
		/// Fetches the navigation connection point and starts an empty helper list; add_ calls it
		/// only while the connection point is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			Guid g = new Guid(new byte[] { 240, 44, 245, 200, 225, 150, 211, 17, 128, 164, 0, 80, 4, 211, 140, 162 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region DGrooveURLNavigationListener_Event Members

		/// <summary>
		/// One handler, one helper, one cookie; each repeated add of the same handler opens another
		/// connection.
		/// </summary>
		public void add_OnNavigateNotify(DGrooveURLNavigationListener_OnNavigateNotifyEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveURLNavigationListener_SinkHelper eventSinkHelper = new DGrooveURLNavigationListener_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnNavigateNotifyDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes the earliest matching registration; a handler never added leaves the list and
		/// the connection untouched.
		/// </summary>
		public void remove_OnNavigateNotify(DGrooveURLNavigationListener_OnNavigateNotifyEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveURLNavigationListener_SinkHelper eventSinkHelper = (DGrooveURLNavigationListener_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnNavigateNotifyDelegate != null && eventSinkHelper.m_OnNavigateNotifyDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						// Before RemoveAt the list held one helper, so it is now empty and the
						// connection point can go.
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// A source that lacks IConnectionPointContainer fails here at construction rather than at
		/// the first add.
		/// </summary>
		public DGrooveURLNavigationListener_EventProvider(Object pCPContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pCPContainer;
		}

		#region IDisposable Members

		/// <summary>
		/// Finalize, then GC.SuppressFinalize, as in the other providers.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

		#endregion
	}

	internal sealed partial class IGrooveWindowListener2_EventProvider : IGrooveWindowListener2_Event, IDisposable
	{
		#region Member Variables
		/// <summary>
		/// Container for the second window listener interface, queried lazily by Init.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list for all six event pairs below; helpers for different events share it and the
		/// connection point.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		#endregion

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// A 16-byte identifier different from the first window listener's, so this provider
			// attaches to a separate connection point.
			Guid g = new Guid(new byte[] { 5, 145, 113, 29, 227, 155, 213, 17, 144, 103, 0, 80, 218, 205, 31, 128 });
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region IGrooveWindowListener2_Event Members

		/// <summary>
		/// Creates an IGrooveWindowListener2_SinkHelper, advises it, then stores the cookie and the
		/// show handler in it.
		/// </summary>
		public void add_OnWindowShow2(IGrooveWindowListener2_OnWindowShow2EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveWindowListener2_SinkHelper eventSinkHelper = new IGrooveWindowListener2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowShow2Delegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Compares only the show delegate field, so helpers for the other five events are passed
		/// over.
		/// </summary>
		public void remove_OnWindowShow2(IGrooveWindowListener2_OnWindowShow2EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IGrooveWindowListener2_SinkHelper eventSinkHelper = (IGrooveWindowListener2_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowShow2Delegate != null && eventSinkHelper.m_OnWindowShow2Delegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnWindowShow2, using the closing handler slot.
		/// </summary>
		public void add_OnWindowClosing2(IGrooveWindowListener2_OnWindowClosing2EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveWindowListener2_SinkHelper eventSinkHelper = new IGrooveWindowListener2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowClosing2Delegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose closing delegate equals handler.
		/// </summary>
		public void remove_OnWindowClosing2(IGrooveWindowListener2_OnWindowClosing2EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				// Example: with one helper left of any event type, count is 1, and a match here
				// releases the connection point and clears the list.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IGrooveWindowListener2_SinkHelper eventSinkHelper = (IGrooveWindowListener2_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowClosing2Delegate != null && eventSinkHelper.m_OnWindowClosing2Delegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps, using the closed handler slot.
		/// </summary>
		public void add_OnWindowClosed2(IGrooveWindowListener2_OnWindowClosed2EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveWindowListener2_SinkHelper eventSinkHelper = new IGrooveWindowListener2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowClosed2Delegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Searches the closed slot; it stops after the first match.
		/// </summary>
		public void remove_OnWindowClosed2(IGrooveWindowListener2_OnWindowClosed2EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IGrooveWindowListener2_SinkHelper eventSinkHelper = (IGrooveWindowListener2_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowClosed2Delegate != null && eventSinkHelper.m_OnWindowClosed2Delegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps, using the destroyed handler slot.
		/// </summary>
		public void add_OnWindowDestroyed2(IGrooveWindowListener2_OnWindowDestroyed2EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveWindowListener2_SinkHelper eventSinkHelper = new IGrooveWindowListener2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowDestroyed2Delegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Searches the destroyed slot; it returns early on a null list.
		/// </summary>
		public void remove_OnWindowDestroyed2(IGrooveWindowListener2_OnWindowDestroyed2EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IGrooveWindowListener2_SinkHelper eventSinkHelper = (IGrooveWindowListener2_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowDestroyed2Delegate != null && eventSinkHelper.m_OnWindowDestroyed2Delegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps, using the activated handler slot.
		/// </summary>
		public void add_OnWindowActivated(IGrooveWindowListener2_OnWindowActivatedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveWindowListener2_SinkHelper eventSinkHelper = new IGrooveWindowListener2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowActivatedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Searches the activated slot; no match leaves everything unchanged.
		/// </summary>
		public void remove_OnWindowActivated(IGrooveWindowListener2_OnWindowActivatedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IGrooveWindowListener2_SinkHelper eventSinkHelper = (IGrooveWindowListener2_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowActivatedDelegate != null && eventSinkHelper.m_OnWindowActivatedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same steps, using the moved handler slot.
		/// </summary>
		public void add_OnWindowMoved(IGrooveWindowListener2_OnWindowMovedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveWindowListener2_SinkHelper eventSinkHelper = new IGrooveWindowListener2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
				eventSinkHelper.m_dwCookie = cookie;
				eventSinkHelper.m_OnWindowMovedDelegate = handler;
				m_aEventSinkHelpers.Add(eventSinkHelper);
			}
		}

		/// <summary>
		/// Searches the moved slot; the last removal of any kind releases the shared connection
		/// point.
		/// </summary>
		public void remove_OnWindowMoved(IGrooveWindowListener2_OnWindowMovedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					IGrooveWindowListener2_SinkHelper eventSinkHelper = (IGrooveWindowListener2_SinkHelper) m_aEventSinkHelpers[index];
					if (eventSinkHelper.m_OnWindowMovedDelegate != null && eventSinkHelper.m_OnWindowMovedDelegate.Equals(handler) == true)
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Stores the container only; the first of the six add_ methods looks up the connection
		/// point.
		/// </summary>
		public IGrooveWindowListener2_EventProvider(Object pCPContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pCPContainer;
		}

		#region IDisposable Members

		/// <summary>
		/// Finalize runs directly, and GC.SuppressFinalize asks the runtime not to call the
		/// finalizer for this object afterwards.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

		#endregion
	}
	#pragma warning restore 1591
}
