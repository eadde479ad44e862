/*
 * Bridges COM connection-point events to .NET delegates for several event interfaces. Each event
 * provider keeps the IConnectionPointContainer passed to its constructor, and on the first add_
 * call it looks up one connection point and creates a list of sink helpers. Every add_ creates a
 * fresh sink helper, registers it with Advise, and stores the returned cookie and the one delegate
 * that helper forwards to. When the COM source raises an event, each advised helper receives it
 * and calls its own delegate only if that delegate is set. remove_ drops the first helper holding
 * an equal delegate and unadvises its cookie. Removing the last helper releases the connection
 * point, so a later add_ starts the setup again; all add_ and remove_ calls lock on the provider
 * instance.
 */
namespace GrooveCommonComponents
{
	using System;
	using System.Collections;
	using System.Threading;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	//============================================================
	// Event Provider class for DGrooveTreeViewListener
	//============================================================
	internal sealed partial class DGrooveTreeViewListener_EventProvider : DGrooveTreeViewListener_Event, IDisposable
	{
		// Private variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add_ call, in the order they were added. It is null
		/// before the first add_ and again after the last helper is removed, which is what remove_
		/// tests to decide there is nothing to do.
		/// </summary>
		private ArrayList                 m_aEventSinkHelpers;
		/// <summary>
		/// Set by Init and cleared when the last sink is removed. add_ uses a null value here as
		/// the signal to run Init, so these two fields must always be set and cleared together.
		/// </summary>
		private IConnectionPoint          m_ConnectionPoint;

		//------------------------------------------------------------
		// Init
		//------------------------------------------------------------
		private void Init()
		{
			// Init runs lazily from add_ while the provider lock is held, both on first use and
			// again after a remove_ has torn everything down.
			IConnectionPoint pCP = null;
			// Guid(byte[]) needs exactly 16 bytes; the result is the interface ID that the
			// container is asked for, which selects which outgoing event interface this provider
			// connects to.
			Guid tmpGUID = new Guid(new byte[] { 0x60, 0x77, 0xda, 0x8d, 0xac, 0x3d, 0xd5, 0x11, 0xbe, 0x23, 0x00, 0x50, 0xda, 0xcd, 0x20, 0x17 });
			// With the COM interop signature, a failing HRESULT from the container surfaces as an
			// exception here, so neither field below is assigned and the caller's add_ fails
			// before any Advise.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
			m_ConnectionPoint = pCP;
			// A new empty list is created only together with a newly found connection point, so
			// cookies in the list always belong to the current m_ConnectionPoint.
			m_aEventSinkHelpers = new ArrayList();
			return;
		}

		//------------------------------------------------------------
		// add_OnTreeViewItemExpansionBegin
		//------------------------------------------------------------
		public void add_OnTreeViewItemExpansionBegin(DGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler NewDelegate)
		{
			// Locking on the provider instance serializes every add_ and remove_ on it, so the
			// lazy Init, the list and the connection point are never changed by two threads at
			// once.
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// A null connection point means either no subscriber has been added yet or the
				// last one was removed; in both cases the connection is rebuilt before advising.
				if (m_ConnectionPoint == null)
					Init();
				// One helper is created per subscriber rather than one shared sink, so each
				// delegate gets its own cookie and can be unadvised on its own without affecting
				// other subscribers.
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				// Advise hands the helper to the COM source as an event sink and returns the
				// cookie that Unadvise later needs; if Advise throws, the helper is never added to
				// the list.
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				// The cookie is stored on the helper itself because remove_ finds the helper by
				// delegate and then needs the cookie to disconnect exactly that sink.
				TmpSinkHelper.m_dwCookie                            = iCookie;
				// Only this one delegate field is set; the helper's other delegate fields stay
				// null, so when the COM source raises a different event this helper ignores it.
				TmpSinkHelper.m_OnTreeViewItemExpansionBeginDelegate = NewDelegate;
				// Adding the same delegate twice creates two helpers and two advises, so the
				// handler runs twice per event and needs two remove_ calls to detach fully.
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				// Released in finally so an exception from Init or Advise cannot leave the
				// provider locked.
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewItemExpansionBegin
		//------------------------------------------------------------
		public void remove_OnTreeViewItemExpansionBegin(DGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means nothing is subscribed, so removing a delegate that was never
				// added, or removing after teardown, is a silent no-op.
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					// The count is taken before any removal; the loop stops right after a
					// RemoveAt, so the stale count is never used to index past the end.
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Delegate equality compares target and method, so a newly created
						// delegate for the same handler matches the stored one; the null test
						// skips helpers that serve other events.
						if ((TmpSinkHelper.m_OnTreeViewItemExpansionBeginDelegate != null) && (TmpSinkHelper.m_OnTreeViewItemExpansionBeginDelegate.Equals(NewDelegate)))
						{
							// The helper is taken out of the list before Unadvise, and only the
							// first match is removed per call.
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							// The stored cookie disconnects only this helper; other helpers on the
							// same connection point keep receiving events.
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							// iNumberOfSinks is the count before RemoveAt, so a value of 1 means
							// the list is now empty. Example: two subscribers A and B; removing A
							// sees 2 and keeps the connection, removing B sees 1 and tears down.
							if (iNumberOfSinks == 1)
							{
								// Releasing the runtime callable wrapper lets the COM connection
								// point go as soon as no sink needs it, instead of waiting for
								// garbage collection.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								// Clearing both fields together returns the provider to its
								// initial state, so the next add_ runs Init again and gets a fresh
								// connection point and list.
								m_aEventSinkHelpers = null;
							}
							// Stopping at the first match keeps the loop from indexing the shifted
							// or nulled list.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnTreeViewItemExpansionEnd
		//------------------------------------------------------------
		public void add_OnTreeViewItemExpansionEnd(DGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler NewDelegate)
		{
			// Same lock as every other add_ and remove_ on this provider, because all events share
			// one connection point and one helper list.
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Subscribing to any event first ensures the shared connection point exists; which
				// add_ ran Init does not matter.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				// Each subscriber is advised separately even though all helpers implement the
				// whole sink interface.
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie                          = iCookie;
				// Only the expansion-end slot is filled, so this helper forwards that one callback
				// and drops the rest.
				TmpSinkHelper.m_OnTreeViewItemExpansionEndDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewItemExpansionEnd
		//------------------------------------------------------------
		public void remove_OnTreeViewItemExpansionEnd(DGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				// Nothing subscribed means nothing to unadvise.
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// A helper created by a different add_ has a null expansion-end delegate
						// and is skipped here even if it holds the same handler for another event.
						if ((TmpSinkHelper.m_OnTreeViewItemExpansionEndDelegate != null) && (TmpSinkHelper.m_OnTreeViewItemExpansionEndDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							// Teardown happens when the list held one helper before removal,
							// whichever event that last helper served.
							if (iNumberOfSinks == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							// Exits after the first match; any duplicate subscription of the same
							// delegate stays advised.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnTreeViewLabelEditBegin
		//------------------------------------------------------------
		public void add_OnTreeViewLabelEditBegin(DGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Lazy setup again: a provider whose subscribers were all removed reconnects here.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie                       = iCookie;
				// The label-edit-begin slot is the only delegate set on this helper.
				TmpSinkHelper.m_OnTreeViewLabelEditBeginDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewLabelEditBegin
		//------------------------------------------------------------
		public void remove_OnTreeViewLabelEditBegin(DGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				// Calling remove_ before any add_ is allowed and does nothing.
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Matching is per event: the same handler object subscribed to two events
						// lives in two helpers, and only this event's helper is removed.
						if ((TmpSinkHelper.m_OnTreeViewLabelEditBeginDelegate != null) && (TmpSinkHelper.m_OnTreeViewLabelEditBeginDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							if (iNumberOfSinks == 1)
							{
								// Last subscriber gone, so the wrapper is released and the shared
								// state is cleared below.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnTreeViewLabelEditEnd
		//------------------------------------------------------------
		public void add_OnTreeViewLabelEditEnd(DGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Creates the shared connection if this is the first subscription on the provider.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie                     = iCookie;
				// Only the label-edit-end callback is forwarded by this helper.
				TmpSinkHelper.m_OnTreeViewLabelEditEndDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewLabelEditEnd
		//------------------------------------------------------------
		public void remove_OnTreeViewLabelEditEnd(DGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Null delegates mean the helper belongs to another event.
						if ((TmpSinkHelper.m_OnTreeViewLabelEditEndDelegate != null) && (TmpSinkHelper.m_OnTreeViewLabelEditEndDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							if (iNumberOfSinks == 1)
							{
								// Released only when this removal emptied the list.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnTreeViewSelectionChangeBegin
		//------------------------------------------------------------
		public void add_OnTreeViewSelectionChangeBegin(DGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// The first add_ on the provider, for any event, builds the connection; later ones
				// reuse it.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie                           = iCookie;
				// Only the selection-change-begin delegate is set, so this helper stays silent for
				// other events.
				TmpSinkHelper.m_OnTreeViewSelectionChangeBeginDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewSelectionChangeBegin
		//------------------------------------------------------------
		public void remove_OnTreeViewSelectionChangeBegin(DGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Matching uses delegate equality, not reference identity of the stored
						// object.
						if ((TmpSinkHelper.m_OnTreeViewSelectionChangeBeginDelegate != null) && (TmpSinkHelper.m_OnTreeViewSelectionChangeBeginDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							if (iNumberOfSinks == 1)
							{
								// Teardown when this was the only remaining helper.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnTreeViewSelectionChangeEnd
		//------------------------------------------------------------
		public void add_OnTreeViewSelectionChangeEnd(DGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Lazy connection setup under the lock.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie                         = iCookie;
				// This helper forwards only selection-change-end callbacks.
				TmpSinkHelper.m_OnTreeViewSelectionChangeEndDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewSelectionChangeEnd
		//------------------------------------------------------------
		public void remove_OnTreeViewSelectionChangeEnd(DGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Looks only at the selection-change-end slot of each helper.
						if ((TmpSinkHelper.m_OnTreeViewSelectionChangeEndDelegate != null) && (TmpSinkHelper.m_OnTreeViewSelectionChangeEndDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							if (iNumberOfSinks == 1)
							{
								// Same last-sink teardown as the other remove_ methods.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnTreeViewDeleteItem
		//------------------------------------------------------------
		public void add_OnTreeViewDeleteItem(DGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Connection is built on demand.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie                 = iCookie;
				// Only the delete-item delegate is set on this helper.
				TmpSinkHelper.m_OnTreeViewDeleteItemDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewDeleteItem
		//------------------------------------------------------------
		public void remove_OnTreeViewDeleteItem(DGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Skips helpers whose delete-item slot is empty.
						if ((TmpSinkHelper.m_OnTreeViewDeleteItemDelegate != null) && (TmpSinkHelper.m_OnTreeViewDeleteItemDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							if (iNumberOfSinks == 1)
							{
								// Drops the connection point once no sink depends on it.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnTreeViewContextMenu
		//------------------------------------------------------------
		public void add_OnTreeViewContextMenu(DGrooveTreeViewListener_OnTreeViewContextMenuEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Rebuilds the connection if it was torn down by an earlier remove_.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveTreeViewListener_SinkHelper TmpSinkHelper = new DGrooveTreeViewListener_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie                 = iCookie;
				// Only the context-menu delegate is filled in on this helper.
				TmpSinkHelper.m_OnTreeViewContextMenuDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTreeViewContextMenu
		//------------------------------------------------------------
		public void remove_OnTreeViewContextMenu(DGrooveTreeViewListener_OnTreeViewContextMenuEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveTreeViewListener_SinkHelper TmpSinkHelper = (DGrooveTreeViewListener_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Finds the first helper with an equal context-menu delegate.
						if ((TmpSinkHelper.m_OnTreeViewContextMenuDelegate != null) && (TmpSinkHelper.m_OnTreeViewContextMenuDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							if (iNumberOfSinks == 1)
							{
								// Last sink removed, so the wrapper is released.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// DGrooveTreeViewListener_EventProvider
		//------------------------------------------------------------
		public DGrooveTreeViewListener_EventProvider(Object ConnectionPointContainer)
		{
			// The cast throws InvalidCastException if the object is not a connection point
			// container. No connection point is requested here; that waits for the first add_.
			m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
			return;
		}

		//------------------------------------------------------------
		// Dispose
		//------------------------------------------------------------
		public void Dispose()
		{
			// Runs the class's Finalize cleanup right away, then tells the garbage collector not
			// to run the finalizer again for this object.
			Finalize();
			GC.SuppressFinalize(this);
			return;
		}
	}

	//============================================================
	// Event SINK helper class
	//============================================================
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DGrooveLayoutSink_SinkHelper : GrooveUIFramework.DGrooveLayoutSink
	{
		// Public variables
		public DGrooveLayoutSink_OnLayoutCloseEventHandler   m_OnLayoutCloseDelegate;
		/// <summary>
		/// Set only by the layout provider's add_OnLayoutChanged; stays null on helpers created for
		/// the close event.
		/// </summary>
		public DGrooveLayoutSink_OnLayoutChangedEventHandler m_OnLayoutChangedDelegate;
		/// <summary>
		/// Cookie from Advise, kept so the provider can Unadvise this exact sink; 0 until Advise
		/// returns.
		/// </summary>
		public int                                          m_dwCookie;

		//------------------------------------------------------------
		// OnLayoutClose
		//------------------------------------------------------------
		public void OnLayoutClose(string bstrLayoutName)
		{
			// The COM source calls every advised helper, so the null test is what keeps helpers
			// created for the other event from reacting.
			if (m_OnLayoutCloseDelegate != null)
				m_OnLayoutCloseDelegate(bstrLayoutName);
			return;
		}

		//------------------------------------------------------------
		// OnLayoutChanged
		//------------------------------------------------------------
		public void OnLayoutChanged(string bstrLayoutName, GrooveUIFramework.GrooveLayoutAction Action, string bstrDetail)
		{
			// Forwards all three arguments unchanged, including the layout action value from the
			// UI framework.
			if (m_OnLayoutChangedDelegate != null)
				m_OnLayoutChangedDelegate(bstrLayoutName, Action, bstrDetail);
			return;
		}

		//------------------------------------------------------------
		// Constructor.
		//------------------------------------------------------------
		internal DGrooveLayoutSink_SinkHelper()
		{
			// Starts with no cookie and no delegates; the provider fills in exactly one delegate
			// and the cookie after a successful Advise.
			m_dwCookie = 0;
			m_OnLayoutCloseDelegate   = null;
			m_OnLayoutChangedDelegate = null;
			return;
		}
	}

	//============================================================
	// Event Provider class
	//============================================================
	internal sealed partial class DGrooveLayoutSink_EventProvider : DGrooveLayoutSink_Event, IDisposable
	{
		// Private variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One helper per successful add_ on this provider; null when nothing is subscribed.
		/// </summary>
		private ArrayList                 m_aEventSinkHelpers;
		/// <summary>
		/// Shared by both layout events; set by Init, cleared when the last helper is removed.
		/// </summary>
		private IConnectionPoint          m_ConnectionPoint;

		//------------------------------------------------------------
		// Init
		//------------------------------------------------------------
		private void Init()
		{
			IConnectionPoint pCP = null;
			// The 16 bytes form the interface ID of the layout sink interface that the container
			// is asked for.
			Guid tmpGUID = new Guid(new byte[] { 0x26, 0xfc, 0xa7, 0xc3, 0x8b, 0xfa, 0xd3, 0x11, 0x94, 0xeb, 0x00, 0x50, 0xda, 0xd8, 0x81, 0xe4 });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
			return;
		}

		//------------------------------------------------------------
		// add_OnLayoutClose
		//------------------------------------------------------------
		public void add_OnLayoutClose(DGrooveLayoutSink_OnLayoutCloseEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Either layout event's first add_ creates the shared connection.
				if (m_ConnectionPoint == null)
					Init();
				// A separate helper per delegate gives each subscription its own cookie.
				DGrooveLayoutSink_SinkHelper TmpSinkHelper = new DGrooveLayoutSink_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie           = iCookie;
				// Only the close delegate is set, so this helper ignores layout-changed callbacks.
				TmpSinkHelper.m_OnLayoutCloseDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnLayoutClose
		//------------------------------------------------------------
		public void remove_OnLayoutClose(DGrooveLayoutSink_OnLayoutCloseEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveLayoutSink_SinkHelper TmpSinkHelper = (DGrooveLayoutSink_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Helpers created for OnLayoutChanged have a null close delegate and are
						// skipped.
						if ((TmpSinkHelper.m_OnLayoutCloseDelegate != null) && (TmpSinkHelper.m_OnLayoutCloseDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							// Count taken before RemoveAt; 1 means the list is now empty.
							if (iNumberOfSinks == 1)
							{
								// Releases the wrapper and resets the state so a later add_ starts
								// over with Init.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// add_OnLayoutChanged
		//------------------------------------------------------------
		public void add_OnLayoutChanged(DGrooveLayoutSink_OnLayoutChangedEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// Lazy connection setup shared with add_OnLayoutClose.
				if (m_ConnectionPoint == null)
					Init();
				DGrooveLayoutSink_SinkHelper TmpSinkHelper = new DGrooveLayoutSink_SinkHelper();
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie             = iCookie;
				// Only the layout-changed delegate is set on this helper.
				TmpSinkHelper.m_OnLayoutChangedDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnLayoutChanged
		//------------------------------------------------------------
		public void remove_OnLayoutChanged(DGrooveLayoutSink_OnLayoutChangedEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						DGrooveLayoutSink_SinkHelper TmpSinkHelper = (DGrooveLayoutSink_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Matches the first helper holding an equal layout-changed delegate.
						if ((TmpSinkHelper.m_OnLayoutChangedDelegate != null) && (TmpSinkHelper.m_OnLayoutChangedDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							// Teardown only when this removal emptied the list.
							if (iNumberOfSinks == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// DGrooveLayoutSink_EventProvider
		//------------------------------------------------------------
		public DGrooveLayoutSink_EventProvider(Object ConnectionPointContainer)
		{
			// Keeps the container for Init; throws if the object does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
			return;
		}

		//------------------------------------------------------------
		// Dispose
		//------------------------------------------------------------
		public void Dispose()
		{
			// Immediate cleanup followed by suppressing the finalizer so it does not run a second
			// time.
			Finalize();
			GC.SuppressFinalize(this);
			return;
		}
	}

	//============================================================
	// Event SINK helper class
	//============================================================
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGrooveTimerEvents_SinkHelper : GrooveCommonComponents.IGrooveTimerEvents
	{
		// Public variables
		public IGrooveTimerEvents_OnTimerEventHandler m_OnTimerDelegate;
		/// <summary>
		/// Cookie returned by Advise for this helper; the timer provider needs it to disconnect
		/// this sink alone.
		/// </summary>
		public int                                   m_dwCookie;

		//------------------------------------------------------------
		// OnTimer
		//------------------------------------------------------------
		public void OnTimer(string TimerName)
		{
			// Passes the timer name from the COM source straight to the subscriber; with no
			// delegate set the callback is ignored.
			if (m_OnTimerDelegate != null)
				m_OnTimerDelegate(TimerName);
			return;
		}

		//------------------------------------------------------------
		// Constructor.
		//------------------------------------------------------------
		internal IGrooveTimerEvents_SinkHelper()
		{
			// Both fields start empty and are filled by add_OnTimer after Advise succeeds.
			m_dwCookie = 0;
			m_OnTimerDelegate = null;
			return;
		}
	}

	//============================================================
	// Event Provider class
	//============================================================
	internal sealed partial class IGrooveTimerEvents_EventProvider : IGrooveTimerEvents_Event, IDisposable
	{
		// Private variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Helpers for timer subscribers; null before the first add_OnTimer and after the last
		/// remove_OnTimer.
		/// </summary>
		private ArrayList                 m_aEventSinkHelpers;
		private IConnectionPoint          m_ConnectionPoint;

		//------------------------------------------------------------
		// Init
		//------------------------------------------------------------
		private void Init()
		{
			IConnectionPoint pCP = null;
			// These bytes form the interface ID looked up on the container for the timer events.
			Guid tmpGUID = new Guid(new byte[] { 0xe2, 0x0b, 0x22, 0x10, 0x81, 0x01, 0xd3, 0x11, 0xa5, 0xf3, 0x00, 0x10, 0x5a, 0x0d, 0x05, 0x8f });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
			return;
		}

		//------------------------------------------------------------
		// add_OnTimer
		//------------------------------------------------------------
		public void add_OnTimer(IGrooveTimerEvents_OnTimerEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				int iCookie;
				// First timer subscription, or the first after a full removal, builds the
				// connection.
				if (m_ConnectionPoint == null)
					Init();
				IGrooveTimerEvents_SinkHelper TmpSinkHelper = new IGrooveTimerEvents_SinkHelper();
				// Each timer subscriber gets its own advised sink and cookie.
				m_ConnectionPoint.Advise(TmpSinkHelper, out iCookie);
				TmpSinkHelper.m_dwCookie      = iCookie;
				TmpSinkHelper.m_OnTimerDelegate = NewDelegate;
				m_aEventSinkHelpers.Add(TmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// remove_OnTimer
		//------------------------------------------------------------
		public void remove_OnTimer(IGrooveTimerEvents_OnTimerEventHandler NewDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iCurrentSink;
					int iNumberOfSinks = m_aEventSinkHelpers.Count;
					for (iCurrentSink = 0; iCurrentSink < iNumberOfSinks; iCurrentSink++)
					{
						IGrooveTimerEvents_SinkHelper TmpSinkHelper = (IGrooveTimerEvents_SinkHelper)m_aEventSinkHelpers[iCurrentSink];
						// Delegate equality lets a newly built delegate for the same handler
						// detach an earlier subscription.
						if ((TmpSinkHelper.m_OnTimerDelegate != null) && (TmpSinkHelper.m_OnTimerDelegate.Equals(NewDelegate)))
						{
							m_aEventSinkHelpers.RemoveAt(iCurrentSink);
							m_ConnectionPoint.Unadvise(TmpSinkHelper.m_dwCookie);
							if (iNumberOfSinks == 1)
							{
								// Only the timer provider's last helper triggers the release.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint    = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		//------------------------------------------------------------
		// IGrooveTimerEvents_EventProvider
		//------------------------------------------------------------
		public IGrooveTimerEvents_EventProvider(Object ConnectionPointContainer)
		{
			// The cast fails fast for an object that is not a connection point container.
			m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
			return;
		}

		//------------------------------------------------------------
		// Dispose
		//------------------------------------------------------------
		public void Dispose()
		{
			// Same cleanup order as the other providers: run the cleanup, then suppress the
			// finalizer.
			Finalize();
			GC.SuppressFinalize(this);
			return;
		}
	}

	//============================================================
	// Event SINK helper class
	//============================================================
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DGrooveScriptHostEvents_SinkHelper : GrooveCommonComponents.DGrooveScriptHostEvents
	{
		// Public variables
		public int m_dwCookie;

		//------------------------------------------------------------
		// Constructor.
		//------------------------------------------------------------
		internal DGrooveScriptHostEvents_SinkHelper()
		{
			// This helper has no delegate fields; only the cookie is initialized.
			m_dwCookie = 0;
			return;
		}
	}

	//============================================================
	// Event Provider class
	//============================================================
	internal sealed partial class DGrooveScriptHostEvents_EventProvider : DGrooveScriptHostEvents_Event, IDisposable
	{
		// Private variables
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Follows the same null-until-first-use rule as the other providers' helper lists.
		/// </summary>
		private ArrayList                 m_aEventSinkHelpers;
		private IConnectionPoint          m_ConnectionPoint;

		//------------------------------------------------------------
		// Init
		//------------------------------------------------------------
		private void Init()
		{
			IConnectionPoint pCP = null;
			// The 16 bytes form the interface ID requested for the script host events.
			Guid tmpGUID = new Guid(new byte[] { 0x71, 0x01, 0x9f, 0x8f, 0xd2, 0xbe, 0xd3, 0x11, 0x80, 0xa7, 0x00, 0x50, 0x04, 0xd3, 0x8c, 0xa2 });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);
			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
			return;
		}

		//------------------------------------------------------------
		// DGrooveScriptHostEvents_EventProvider
		//------------------------------------------------------------
		public DGrooveScriptHostEvents_EventProvider(Object ConnectionPointContainer)
		{
			// Stores the container; the connection point is not looked up until Init runs.
			m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainer;
			return;
		}

		//------------------------------------------------------------
		// Dispose
		//------------------------------------------------------------
		public void Dispose()
		{
			// Runs the cleanup and stops the garbage collector from finalizing this object
			// afterwards.
			Finalize();
			GC.SuppressFinalize(this);
			return;
		}
	}

	//============================================================
	// Event SINK helper class
	//============================================================
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DGrooveEditSink_SinkHelper : GrooveCommonComponents.DGrooveEditSink
	{
		// Public variables
		public DGrooveEditSink_OnChangeEventHandler     m_OnChangeDelegate;
		/// <summary>
		/// Each of these delegate slots is null unless the matching subscription filled it, so one
		/// helper serves at most one of the four edit events.
		/// </summary>
		public DGrooveEditSink_OnReturnEventHandler     m_OnReturnDelegate;
		public DGrooveEditSink_OnSetFocusEventHandler   m_OnSetFocusDelegate;
		public DGrooveEditSink_OnKillFocusEventHandler  m_OnKillFocusDelegate;
		/// <summary>
		/// Cookie from Advise for this helper; 0 until advised.
		/// </summary>
		public int                                     m_dwCookie;

		//------------------------------------------------------------
		// OnChange
		//------------------------------------------------------------
		public void OnChange(string bstrEditName)
		{
			// Raised with the edit control's name; helpers made for other edit events have no
			// change delegate and do nothing.
			if (m_OnChangeDelegate != null)
				m_OnChangeDelegate(bstrEditName);
			return;
		}

		//------------------------------------------------------------
		// OnReturn
		//------------------------------------------------------------
		public void OnReturn(string bstrEditName)
		{
			// Forwarded only when a return delegate was set for this helper.
			if (m_OnReturnDelegate != null)
				m_OnReturnDelegate(bstrEditName);
			return;
		}

		//------------------------------------------------------------
		// OnSetFocus
		//------------------------------------------------------------
		public void OnSetFocus(string bstrEditName)
		{
			// Runs the focus-gained handler if this helper was created for it.
			if (m_OnSetFocusDelegate != null)
				m_OnSetFocusDelegate(bstrEditName);
			return;
		}

		//------------------------------------------------------------
		// OnKillFocus
		//------------------------------------------------------------
		public void OnKillFocus(string bstrEditName)
		{
			// Runs the focus-lost handler if this helper was created for it; otherwise the
			// callback is dropped.
			if (m_OnKillFocusDelegate != null)
				m_OnKillFocusDelegate(bstrEditName);
			return;
		}

		//------------------------------------------------------------
		// Constructor.
		//------------------------------------------------------------
		internal DGrooveEditSink_SinkHelper()
		{
			// All four delegate slots and the cookie start empty, so a helper reacts to no event
			// until one slot is set.
			m_dwCookie = 0;
			m_OnChangeDelegate = null;
			m_OnReturnDelegate = null;
			m_OnSetFocusDelegate = null;
			m_OnKillFocusDelegate = null;
			return;
		}
	}
}
