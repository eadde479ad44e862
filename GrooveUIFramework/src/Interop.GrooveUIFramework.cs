/*
 * Adapts COM connection-point callbacks into .NET delegate calls for the window-manager and window
 * listener interfaces. Each sink helper implements a listener interface and forwards each callback
 * to a delegate field, doing nothing when that field is null. Each event provider lazily finds one
 * connection point on the container it was built with. Every add call creates a fresh helper,
 * calls Advise on it and keeps it in a list. The matching remove call unadvises the first helper
 * whose delegate equals the handler, and it releases the connection point once the list empties.
 * Every add, remove and Dispose call on a provider locks the provider instance itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;

namespace GrooveUIFramework
{
	/// <summary>
	/// Sink passed to IConnectionPoint.Advise for the DGrooveWindowManagerListener source; the
	/// provider sets one delegate per instance, so each instance forwards only one kind of callback
	/// and ignores the other.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveWindowManagerListener_SinkHelper : DGrooveWindowManagerListener
	{
		public DGrooveWindowManagerListener_OnWindowListChangeEventHandler m_OnWindowListChangeDelegate;

		public DGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler m_OnModalWindowDisplayedDelegate;

		/// <summary>
		/// Cookie returned by Advise; the provider passes it back to Unadvise when the handler is
		/// removed, so it must stay unchanged after being set.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM source; the null check makes a helper created for the other event
		/// ignore this callback.
		/// </summary>
		public void OnWindowListChange(GrooveWindowManagerAction action, string data)
		{
			if (this.m_OnWindowListChangeDelegate != null)
			{
				this.m_OnWindowListChangeDelegate(action, data);
			}
		}

		public void OnModalWindowDisplayed(bool displayed)
		{
			if (this.m_OnModalWindowDisplayedDelegate != null)
			{
				this.m_OnModalWindowDisplayedDelegate(displayed);
			}
		}

		/// <summary>
		/// Internal so that only the providers in this assembly create helpers; all fields start
		/// empty and are filled in after Advise succeeds.
		/// </summary>
		internal DGrooveWindowManagerListener_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnWindowListChangeDelegate = null;
			this.m_OnModalWindowDisplayedDelegate = null;
		}
	}

	internal sealed partial class DGrooveWindowManagerListener_EventProvider : DGrooveWindowManagerListener_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and queried only in Init, which can run again after the last
		/// handler is removed.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Helpers that are currently advised, in the order they were added; it is null before the
		/// first add and again after the last remove, and Dispose hands it to the shared cleanup.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no live connection; add methods test this field to decide whether Init must
		/// run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface and starts an empty helper list;
		/// it is called under the provider lock by an add method.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface ID of the outgoing event interface, built from its raw bytes.
			Guid riid = new Guid(new byte[16]
			{
				163,
				238,
				138,
				127,
				250,
				64,
				166,
				68,
				187,
				16,
				1,
				33,
				128,
				162,
				190,
				153
			});
			// A failing HRESULT surfaces as an exception through the interop signature, and it
			// leaves m_ConnectionPoint null, so the next add tries again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// Replacing the list here drops nothing, because Init runs only while the connection
			// point is null, and the list is null then too.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes one handler; adding the same handler twice creates two helpers and two COM
		/// subscriptions, so each will be called.
		/// </summary>
		public void add_OnWindowListChange(DGrooveWindowManagerListener_OnWindowListChangeEventHandler handler)
		{
			// Locks the provider instance, which is the same monitor taken by lock(this) in
			// Dispose, so subscription changes and disposal never interleave.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				DGrooveWindowManagerListener_SinkHelper dGrooveWindowManagerListener_SinkHelper = new DGrooveWindowManagerListener_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the helper is stored; if it throws, the helper never enters
				// the list and nothing needs undoing.
				this.m_ConnectionPoint.Advise(dGrooveWindowManagerListener_SinkHelper, out pdwCookie);
				dGrooveWindowManagerListener_SinkHelper.m_dwCookie = pdwCookie;
				// The delegate is assigned only after Advise returns, so a callback delivered
				// during Advise finds the field null and is dropped.
				dGrooveWindowManagerListener_SinkHelper.m_OnWindowListChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(dGrooveWindowManagerListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes by linear search for the first helper whose OnWindowListChange delegate
		/// equals the handler; a handler that was never added leaves everything unchanged.
		/// </summary>
		public void remove_OnWindowListChange(DGrooveWindowManagerListener_OnWindowListChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means no subscriptions exist, so the method just releases the lock.
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							DGrooveWindowManagerListener_SinkHelper dGrooveWindowManagerListener_SinkHelper = (DGrooveWindowManagerListener_SinkHelper)this.m_aEventSinkHelpers[num];
							// Helpers holding only the other event's delegate have a null field
							// here and are skipped; Equals matches delegates with the same target
							// and method.
							if (dGrooveWindowManagerListener_SinkHelper.m_OnWindowListChangeDelegate != null && dGrooveWindowManagerListener_SinkHelper.m_OnWindowListChangeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(dGrooveWindowManagerListener_SinkHelper.m_dwCookie);
								// count was read before RemoveAt, so count <= 1 means the list is
								// now empty; with one helper, count is 1, and the connection point
								// is released.
								if (count <= 1)
								{
									// Releasing and nulling both fields returns the provider to
									// its initial state, so a later add runs Init and finds the
									// connection point again.
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							// Reaching the end without a match returns through the finally, which
							// still releases the lock.
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscription steps as add_OnWindowListChange, but the helper carries the
		/// modal-display delegate; both kinds share one connection point and one list.
		/// </summary>
		public void add_OnModalWindowDisplayed(DGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				DGrooveWindowManagerListener_SinkHelper dGrooveWindowManagerListener_SinkHelper = new DGrooveWindowManagerListener_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(dGrooveWindowManagerListener_SinkHelper, out pdwCookie);
				dGrooveWindowManagerListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveWindowManagerListener_SinkHelper.m_OnModalWindowDisplayedDelegate = handler;
				this.m_aEventSinkHelpers.Add(dGrooveWindowManagerListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Mirrors remove_OnWindowListChange but matches on the modal-display delegate. The
		/// connection point is released only when this removal empties a list that may hold helpers
		/// of both kinds.
		/// </summary>
		public void remove_OnModalWindowDisplayed(DGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							DGrooveWindowManagerListener_SinkHelper dGrooveWindowManagerListener_SinkHelper = (DGrooveWindowManagerListener_SinkHelper)this.m_aEventSinkHelpers[num];
							if (dGrooveWindowManagerListener_SinkHelper.m_OnModalWindowDisplayedDelegate != null && dGrooveWindowManagerListener_SinkHelper.m_OnModalWindowDisplayedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(dGrooveWindowManagerListener_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only casts and stores the container; it throws InvalidCastException if the object does
		/// not implement IConnectionPointContainer, and no COM call happens until the first add.
		/// </summary>
		public DGrooveWindowManagerListener_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Passes the connection point and helper list by reference to the shared cleanup, with a
		/// function that reads each helper's cookie, under the same lock that the add and remove
		/// methods use.
		/// </summary>
		public void Dispose()
		{
			lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveWindowManagerListener_SinkHelper)helper).m_dwCookie);
			// Marks the object as already cleaned up for the garbage collector.
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink for the IGrooveWindowManagerListener source with the same two callbacks as the
	/// dispinterface sink above; as there, each instance carries exactly one non-null delegate set
	/// by its provider.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IGrooveWindowManagerListener_SinkHelper : IGrooveWindowManagerListener
	{
		public IGrooveWindowManagerListener_OnWindowListChangeEventHandler m_OnWindowListChangeDelegate;

		public IGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler m_OnModalWindowDisplayedDelegate;

		/// <summary>
		/// Cookie from Advise, later handed to Unadvise and to the Dispose cleanup.
		/// </summary>
		public int m_dwCookie;

		public void OnWindowListChange(GrooveWindowManagerAction action, string data)
		{
			if (this.m_OnWindowListChangeDelegate != null)
			{
				this.m_OnWindowListChangeDelegate(action, data);
			}
		}

		public void OnModalWindowDisplayed(bool displayed)
		{
			if (this.m_OnModalWindowDisplayedDelegate != null)
			{
				this.m_OnModalWindowDisplayedDelegate(displayed);
			}
		}

		internal IGrooveWindowManagerListener_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnWindowListChangeDelegate = null;
			this.m_OnModalWindowDisplayedDelegate = null;
		}
	}

	internal sealed partial class IGrooveWindowManagerListener_EventProvider : IGrooveWindowManagerListener_Event, IDisposable
	{
		/// <summary>
		/// Container passed to the constructor; this provider asks it for a different interface ID
		/// than the dispinterface provider does.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs under the lock whenever no connection point is held, both on first use and after a
		/// full unsubscribe.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface ID of IGrooveWindowManagerListener's outgoing interface as raw bytes.
			Guid riid = new Guid(new byte[16]
			{
				62,
				188,
				91,
				224,
				247,
				145,
				26,
				73,
				152,
				192,
				233,
				64,
				68,
				20,
				138,
				120
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Lazily connects, then advises a new helper whose only delegate is the list-change
		/// handler.
		/// </summary>
		public void add_OnWindowListChange(IGrooveWindowManagerListener_OnWindowListChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IGrooveWindowManagerListener_SinkHelper iGrooveWindowManagerListener_SinkHelper = new IGrooveWindowManagerListener_SinkHelper();
				int pdwCookie = 0;
				// The cookie is stored on the helper so that remove can unadvise this exact
				// subscription.
				this.m_ConnectionPoint.Advise(iGrooveWindowManagerListener_SinkHelper, out pdwCookie);
				iGrooveWindowManagerListener_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveWindowManagerListener_SinkHelper.m_OnWindowListChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(iGrooveWindowManagerListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first matching helper. With two identical handlers added, one call
		/// leaves the second subscribed and count stays at 1 until another remove.
		/// </summary>
		public void remove_OnWindowListChange(IGrooveWindowManagerListener_OnWindowListChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							IGrooveWindowManagerListener_SinkHelper iGrooveWindowManagerListener_SinkHelper = (IGrooveWindowManagerListener_SinkHelper)this.m_aEventSinkHelpers[num];
							if (iGrooveWindowManagerListener_SinkHelper.m_OnWindowListChangeDelegate != null && iGrooveWindowManagerListener_SinkHelper.m_OnWindowListChangeDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(iGrooveWindowManagerListener_SinkHelper.m_dwCookie);
								// Example: list-change and modal helpers are both present, so
								// count is 2; removing one keeps the connection point, and
								// removing the second finds count 1 and releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Registers a modal-display handler through the same connection point used for list-change
		/// handlers.
		/// </summary>
		public void add_OnModalWindowDisplayed(IGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IGrooveWindowManagerListener_SinkHelper iGrooveWindowManagerListener_SinkHelper = new IGrooveWindowManagerListener_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(iGrooveWindowManagerListener_SinkHelper, out pdwCookie);
				iGrooveWindowManagerListener_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveWindowManagerListener_SinkHelper.m_OnModalWindowDisplayedDelegate = handler;
				this.m_aEventSinkHelpers.Add(iGrooveWindowManagerListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Linear search on the modal-display delegate; no match leaves the list and connection
		/// point as they were.
		/// </summary>
		public void remove_OnModalWindowDisplayed(IGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							IGrooveWindowManagerListener_SinkHelper iGrooveWindowManagerListener_SinkHelper = (IGrooveWindowManagerListener_SinkHelper)this.m_aEventSinkHelpers[num];
							if (iGrooveWindowManagerListener_SinkHelper.m_OnModalWindowDisplayedDelegate != null && iGrooveWindowManagerListener_SinkHelper.m_OnModalWindowDisplayedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(iGrooveWindowManagerListener_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the container without connecting; a wrong object type fails here with an
		/// InvalidCastException.
		/// </summary>
		public IGrooveWindowManagerListener_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Cleanup reads each helper's cookie through the lambda, so the list must hold only this
		/// provider's sink type.
		/// </summary>
		public void Dispose()
		{
			lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveWindowManagerListener_SinkHelper)helper).m_dwCookie);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink for IGrooveWindowListener with four callbacks; each instance forwards just the one
	/// whose delegate its provider assigned.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IGrooveWindowListener_SinkHelper : IGrooveWindowListener
	{
		public IGrooveWindowListener_OnWindowShowEventHandler m_OnWindowShowDelegate;

		public IGrooveWindowListener_OnWindowClosingEventHandler m_OnWindowClosingDelegate;

		public IGrooveWindowListener_OnWindowClosedEventHandler m_OnWindowClosedDelegate;

		public IGrooveWindowListener_OnWindowDestroyedEventHandler m_OnWindowDestroyedDelegate;

		/// <summary>
		/// Advise cookie identifying this helper's subscription.
		/// </summary>
		public int m_dwCookie;

		public void OnWindowShow(IGrooveWindow window, GrooveWindowShowCommand command)
		{
			if (this.m_OnWindowShowDelegate != null)
			{
				this.m_OnWindowShowDelegate(window, command);
			}
		}

		/// <summary>
		/// Returns false when no delegate is set, otherwise the delegate's own result; a helper
		/// created for another event therefore always answers false.
		/// </summary>
		public bool OnWindowClosing(IGrooveWindow window)
		{
			return this.m_OnWindowClosingDelegate != null && this.m_OnWindowClosingDelegate(window);
		}

		public void OnWindowClosed(IGrooveWindow window, GrooveWindowResult result)
		{
			if (this.m_OnWindowClosedDelegate != null)
			{
				this.m_OnWindowClosedDelegate(window, result);
			}
		}

		/// <summary>
		/// Forwards the window object unchanged; with no delegate the call is ignored.
		/// </summary>
		public void OnWindowDestroyed(IGrooveWindow window)
		{
			if (this.m_OnWindowDestroyedDelegate != null)
			{
				this.m_OnWindowDestroyedDelegate(window);
			}
		}

		/// <summary>
		/// All four delegates start null and the cookie starts at zero until the provider fills
		/// them.
		/// </summary>
		internal IGrooveWindowListener_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnWindowShowDelegate = null;
			this.m_OnWindowClosingDelegate = null;
			this.m_OnWindowClosedDelegate = null;
			this.m_OnWindowDestroyedDelegate = null;
		}
	}

	internal sealed partial class IGrooveWindowListener_EventProvider : IGrooveWindowListener_Event, IDisposable
	{
		/// <summary>
		/// Container used by Init for every connect, including reconnects after the list has
		/// emptied.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One list holds helpers for all four window events, so its count mixes them.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point for the IGrooveWindowListener events and resets the helper
		/// list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Interface ID of the window listener source interface as raw bytes.
			Guid riid = new Guid(new byte[16]
			{
				135,
				239,
				128,
				117,
				140,
				217,
				211,
				17,
				128,
				226,
				0,
				80,
				4,
				135,
				135,
				142
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each of the four add methods follows this pattern and differs only in which delegate
		/// field it sets.
		/// </summary>
		public void add_OnWindowShow(IGrooveWindowListener_OnWindowShowEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = new IGrooveWindowListener_SinkHelper();
				int pdwCookie = 0;
				// Any exception from Advise leaves the lock released by the finally and the list
				// unchanged.
				this.m_ConnectionPoint.Advise(iGrooveWindowListener_SinkHelper, out pdwCookie);
				iGrooveWindowListener_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveWindowListener_SinkHelper.m_OnWindowShowDelegate = handler;
				this.m_aEventSinkHelpers.Add(iGrooveWindowListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the show delegate only, so removing a show handler never touches closing,
		/// closed or destroyed subscriptions.
		/// </summary>
		public void remove_OnWindowShow(IGrooveWindowListener_OnWindowShowEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = (IGrooveWindowListener_SinkHelper)this.m_aEventSinkHelpers[num];
							if (iGrooveWindowListener_SinkHelper.m_OnWindowShowDelegate != null && iGrooveWindowListener_SinkHelper.m_OnWindowShowDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(iGrooveWindowListener_SinkHelper.m_dwCookie);
								// Example: show and destroyed handlers are added, so count is 2;
								// removing show keeps the connection point, and removing destroyed
								// then sees count 1 and releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The closing helper returns its handler's answer to the COM source through
		/// OnWindowClosing.
		/// </summary>
		public void add_OnWindowClosing(IGrooveWindowListener_OnWindowClosingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = new IGrooveWindowListener_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(iGrooveWindowListener_SinkHelper, out pdwCookie);
				iGrooveWindowListener_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveWindowListener_SinkHelper.m_OnWindowClosingDelegate = handler;
				this.m_aEventSinkHelpers.Add(iGrooveWindowListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removal steps are identical to the other events and key on the closing delegate.
		/// </summary>
		public void remove_OnWindowClosing(IGrooveWindowListener_OnWindowClosingEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = (IGrooveWindowListener_SinkHelper)this.m_aEventSinkHelpers[num];
							if (iGrooveWindowListener_SinkHelper.m_OnWindowClosingDelegate != null && iGrooveWindowListener_SinkHelper.m_OnWindowClosingDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(iGrooveWindowListener_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a closed handler, which receives both the window and its result.
		/// </summary>
		public void add_OnWindowClosed(IGrooveWindowListener_OnWindowClosedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = new IGrooveWindowListener_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(iGrooveWindowListener_SinkHelper, out pdwCookie);
				iGrooveWindowListener_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveWindowListener_SinkHelper.m_OnWindowClosedDelegate = handler;
				this.m_aEventSinkHelpers.Add(iGrooveWindowListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stops at the first match, so one call removes one subscription.
		/// </summary>
		public void remove_OnWindowClosed(IGrooveWindowListener_OnWindowClosedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = (IGrooveWindowListener_SinkHelper)this.m_aEventSinkHelpers[num];
							if (iGrooveWindowListener_SinkHelper.m_OnWindowClosedDelegate != null && iGrooveWindowListener_SinkHelper.m_OnWindowClosedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(iGrooveWindowListener_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a destroyed handler; as with every add, Init runs first when no connection point is
		/// held.
		/// </summary>
		public void add_OnWindowDestroyed(IGrooveWindowListener_OnWindowDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = new IGrooveWindowListener_SinkHelper();
				int pdwCookie = 0;
				this.m_ConnectionPoint.Advise(iGrooveWindowListener_SinkHelper, out pdwCookie);
				iGrooveWindowListener_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveWindowListener_SinkHelper.m_OnWindowDestroyedDelegate = handler;
				this.m_aEventSinkHelpers.Add(iGrooveWindowListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// After the last helper of any kind is removed, both fields become null and the next add
		/// reconnects.
		/// </summary>
		public void remove_OnWindowDestroyed(IGrooveWindowListener_OnWindowDestroyedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							IGrooveWindowListener_SinkHelper iGrooveWindowListener_SinkHelper = (IGrooveWindowListener_SinkHelper)this.m_aEventSinkHelpers[num];
							if (iGrooveWindowListener_SinkHelper.m_OnWindowDestroyedDelegate != null && iGrooveWindowListener_SinkHelper.m_OnWindowDestroyedDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(iGrooveWindowListener_SinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
							num++;
							if (count <= num)
							{
								return;
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Defers all COM work until the first add method runs.
		/// </summary>
		public IGrooveWindowListener_EventProvider(object connectionPointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Disposal uses the same lock and cleanup call as the other providers, with a cookie
		/// reader for this sink type.
		/// </summary>
		public void Dispose()
		{
			lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveWindowListener_SinkHelper)helper).m_dwCookie);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Sink for IGrooveWindowListener2 with six callbacks; each forwards its arguments to the
	/// matching delegate and does nothing when that delegate is null.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class IGrooveWindowListener2_SinkHelper : IGrooveWindowListener2
	{
		public IGrooveWindowListener2_OnWindowShow2EventHandler m_OnWindowShow2Delegate;

		public IGrooveWindowListener2_OnWindowClosing2EventHandler m_OnWindowClosing2Delegate;

		public IGrooveWindowListener2_OnWindowClosed2EventHandler m_OnWindowClosed2Delegate;

		public IGrooveWindowListener2_OnWindowDestroyed2EventHandler m_OnWindowDestroyed2Delegate;

		public IGrooveWindowListener2_OnWindowActivatedEventHandler m_OnWindowActivatedDelegate;

		public IGrooveWindowListener2_OnWindowMovedEventHandler m_OnWindowMovedDelegate;

		/// <summary>
		/// Advise cookie for whichever caller advises this helper.
		/// </summary>
		public int m_dwCookie;

		public void OnWindowShow2(IGrooveWindow window, GrooveWindowShowCommand command)
		{
			if (this.m_OnWindowShow2Delegate != null)
			{
				this.m_OnWindowShow2Delegate(window, command);
			}
		}

		public bool OnWindowClosing2(IGrooveWindow window, bool value)
		{
			// The second argument is passed through unchanged; with no delegate set the method
			// answers false.
			return this.m_OnWindowClosing2Delegate != null && this.m_OnWindowClosing2Delegate(window, value);
		}

		public void OnWindowClosed2(IGrooveWindow window, GrooveWindowResult result)
		{
			if (this.m_OnWindowClosed2Delegate != null)
			{
				this.m_OnWindowClosed2Delegate(window, result);
			}
		}

		public void OnWindowDestroyed2(IGrooveWindow window)
		{
			if (this.m_OnWindowDestroyed2Delegate != null)
			{
				this.m_OnWindowDestroyed2Delegate(window);
			}
		}

		public void OnWindowActivated(IGrooveWindow window, bool activated)
		{
			if (this.m_OnWindowActivatedDelegate != null)
			{
				this.m_OnWindowActivatedDelegate(window, activated);
			}
		}

		/// <summary>
		/// The coordinates go to the delegate exactly as received, with no conversion or checks.
		/// </summary>
		public void OnWindowMoved(IGrooveWindow window, int x, int y)
		{
			if (this.m_OnWindowMovedDelegate != null)
			{
				this.m_OnWindowMovedDelegate(window, x, y);
			}
		}

		/// <summary>
		/// Every delegate starts null, so each callback is ignored until a delegate is assigned.
		/// </summary>
		internal IGrooveWindowListener2_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnWindowShow2Delegate = null;
			this.m_OnWindowClosing2Delegate = null;
			this.m_OnWindowClosed2Delegate = null;
			this.m_OnWindowDestroyed2Delegate = null;
			this.m_OnWindowActivatedDelegate = null;
			this.m_OnWindowMovedDelegate = null;
		}
	}
}
