/*
 * Bridges COM connection-point events from several controls to .NET delegates. For each event
 * source, a sink helper class implements the COM sink interface and passes each incoming call to
 * the delegate it holds, doing nothing when that delegate is null. A matching event provider wraps
 * the source object's IConnectionPointContainer. On the first add it looks up the connection
 * point, then for each added handler it creates one helper, advises it and keeps it in a list
 * together with its cookie. Removing a handler unadvises its helper, and removing the last helper
 * releases the connection point, so the next add looks it up again. Every add and remove on a
 * provider locks on that provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Threading;
using GrooveStorageMgr;

namespace GrooveCommonComponents
{
	/// <summary>
	/// Hidden from type library browsers and given no generated class interface, so COM callers
	/// reach it only through the sink interface it implements. The provider creates one instance
	/// per added handler and sets only one of its two delegate fields.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGrooveListBoxSink_SinkHelper : IGrooveListBoxSink
	{
		/// <summary>
		/// Set by add_OnSelectionChange and left null on helpers created for double-click handlers,
		/// so those helpers ignore selection changes.
		/// </summary>
		public IGrooveListBoxSink_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;

		public IGrooveListBoxSink_OnListBoxDblClickEventHandler m_OnListBoxDblClickDelegate;

		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper; the provider passes it back
		/// to Unadvise when the handler is removed. It is zero until Advise has run.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the event source through the sink interface; the two BSTR arguments arrive as
		/// managed strings and go to the handler unchanged.
		/// </summary>
		public void OnSelectionChange([In][MarshalAs(UnmanagedType.BStr)] string bstrSelectedItemID, [In][MarshalAs(UnmanagedType.BStr)] string bstrColumn)
		{
			if (m_OnSelectionChangeDelegate != null)
			{
				m_OnSelectionChangeDelegate(bstrSelectedItemID, bstrColumn);
			}
		}

		/// <summary>
		/// Forwards a double click the same way; helpers made for selection handlers have a null
		/// double-click delegate and return at once.
		/// </summary>
		public void OnListBoxDblClick([In][MarshalAs(UnmanagedType.BStr)] string bstrSelectedItemID, [In][MarshalAs(UnmanagedType.BStr)] string bstrColumn)
		{
			if (m_OnListBoxDblClickDelegate != null)
			{
				m_OnListBoxDblClickDelegate(bstrSelectedItemID, bstrColumn);
			}
		}

		/// <summary>
		/// Internal, so only this assembly creates helpers; the provider fills in the cookie and
		/// one delegate after advising.
		/// </summary>
		internal IGrooveListBoxSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnSelectionChangeDelegate = null;
			m_OnListBoxDblClickDelegate = null;
		}
	}
	internal sealed partial class IGrooveListBoxSink_EventProvider : IGrooveListBoxSink_Event, IDisposable
	{
		/// <summary>
		/// The source object cast in the constructor; only Init uses it, to find the connection
		/// point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Every helper advised by this provider, for both events together; null before the first
		/// add and again after the last helper is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add and after the last remove; add treats null as the signal to run
		/// Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the list box sink interface by its IID and starts an
		/// empty helper list. It runs only under the provider's lock and only when
		/// m_ConnectionPoint is null, so the list is recreated whenever the connection point is.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iID_IGrooveListBoxSink = new Guid(new byte[16]
			{
				209, 215, 80, 226, 51, 197, 211, 17, 129, 107, 0, 80, 218, 95, 8, 41
			});
			// If the source has no such connection point, this call throws, m_ConnectionPoint
			// stays null, and a later add tries again.
			m_ConnectionPointContainer.FindConnectionPoint(ref iID_IGrooveListBoxSink, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one handler. Each call makes its own helper and its own Advise, so adding the
		/// same handler twice gives two helpers and two cookies, and the handler runs twice per
		/// event.
		/// </summary>
		public void add_OnSelectionChange(IGrooveListBoxSink_OnSelectionChangeEventHandler EventHandler)
		{
			// Locks on the provider itself, so adds and removes for both events of this provider
			// run one at a time and see the list and connection point in step.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveListBoxSink_SinkHelper iGrooveListBoxSink_SinkHelper = new IGrooveListBoxSink_SinkHelper();
				int pdwCookie = 0;
				// If Advise throws, the helper is never added to the list, and the finally block
				// still releases the lock.
				m_ConnectionPoint.Advise(iGrooveListBoxSink_SinkHelper, out pdwCookie);
				iGrooveListBoxSink_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveListBoxSink_SinkHelper.m_OnSelectionChangeDelegate = EventHandler;
				// Keeping the helper in the list makes its cookie available at remove time and
				// keeps the managed object referenced while the source holds it.
				m_aEventSinkHelpers.Add(iGrooveListBoxSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes the first helper whose selection delegate equals the given one; delegates
		/// compare equal when they have the same target and method. If no helper matches, or
		/// nothing was ever added, the call does nothing.
		/// </summary>
		public void remove_OnSelectionChange(IGrooveListBoxSink_OnSelectionChangeEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				// Null before any add and after the last helper has been removed.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				// The count is read once. It stays valid because the loop stops right after the
				// single RemoveAt.
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						IGrooveListBoxSink_SinkHelper iGrooveListBoxSink_SinkHelper = (IGrooveListBoxSink_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers made for the other event have a null delegate here and are
						// skipped. For example, with helpers [double-click, selection A, selection
						// B] and A given, i goes 0 then 1, and index 1 is removed.
						if (iGrooveListBoxSink_SinkHelper.m_OnSelectionChangeDelegate != null && iGrooveListBoxSink_SinkHelper.m_OnSelectionChangeDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// The helper is taken out of the list first, then unadvised with the
							// cookie that Advise returned for it.
							m_ConnectionPoint.Unadvise(iGrooveListBoxSink_SinkHelper.m_dwCookie);
							// count is the size before removal, so count <= 1 means the list is
							// now empty, counting helpers of both events. The connection point is
							// then released and both fields are nulled, which makes the next add
							// call Init again.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						// Reaching the end without a match removes nothing and keeps the
						// connection point.
						if (i >= count)
						{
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

		/// <summary>
		/// Same as add_OnSelectionChange, but the new helper carries only the double-click
		/// delegate. It shares the list, the lock and the connection point with selection handlers.
		/// </summary>
		public void add_OnListBoxDblClick(IGrooveListBoxSink_OnListBoxDblClickEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveListBoxSink_SinkHelper iGrooveListBoxSink_SinkHelper = new IGrooveListBoxSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iGrooveListBoxSink_SinkHelper, out pdwCookie);
				iGrooveListBoxSink_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveListBoxSink_SinkHelper.m_OnListBoxDblClickDelegate = EventHandler;
				m_aEventSinkHelpers.Add(iGrooveListBoxSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Mirror of remove_OnSelectionChange that matches on the double-click delegate. The
		/// connection point is released only when no helper of either event remains.
		/// </summary>
		public void remove_OnListBoxDblClick(IGrooveListBoxSink_OnListBoxDblClickEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						IGrooveListBoxSink_SinkHelper iGrooveListBoxSink_SinkHelper = (IGrooveListBoxSink_SinkHelper)m_aEventSinkHelpers[i];
						if (iGrooveListBoxSink_SinkHelper.m_OnListBoxDblClickDelegate != null && iGrooveListBoxSink_SinkHelper.m_OnListBoxDblClickDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iGrooveListBoxSink_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// Casts the source object to IConnectionPointContainer, which throws if the object does
		/// not support it. No connection is made until the first add.
		/// </summary>
		public IGrooveListBoxSink_EventProvider(object RCWThis)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
		}

		/// <summary>
		/// Runs Finalize, then asks the runtime not to run this object's finalizer, so that step
		/// does not happen a second time during garbage collection.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Forwards OnSplitterDragEnd from the splitter sink interface to one delegate; the provider
	/// below creates one helper per added handler.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveSplitterSink_SinkHelper : DGrooveSplitterSink
	{
		public DGrooveSplitterSink_OnSplitterDragEndEventHandler m_OnSplitterDragEndDelegate;

		public int m_dwCookie;

		/// <summary>
		/// All five arguments pass through unchanged: the control name as a string, the sizes as
		/// 32-bit integers and the two layout types as GrooveLayoutSizeType values.
		/// </summary>
		public void OnSplitterDragEnd([In][MarshalAs(UnmanagedType.BStr)] string bstrControlName, [In] int lCurrentSize, [In] GrooveLayoutSizeType gstLayoutType, [In] int lOldOtherSize, [In] GrooveLayoutSizeType gstOldOtherSize)
		{
			if (m_OnSplitterDragEndDelegate != null)
			{
				m_OnSplitterDragEndDelegate(bstrControlName, lCurrentSize, gstLayoutType, lOldOtherSize, gstOldOtherSize);
			}
		}

		internal DGrooveSplitterSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnSplitterDragEndDelegate = null;
		}
	}
	internal sealed partial class DGrooveSplitterSink_EventProvider : DGrooveSplitterSink_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds only drag-end helpers, so removing the last drag-end handler releases the
		/// connection point.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lookup as the list box provider, using the splitter sink IID; it runs under the
		/// lock and only when no connection point is held.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iID_DGrooveSplitterSink = new Guid(new byte[16]
			{
				20, 129, 228, 61, 1, 250, 211, 17, 189, 227,
				0, 80, 218, 205, 32, 23
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref iID_DGrooveSplitterSink, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Advises a new helper on every call; a helper whose Advise throws is not kept.
		/// </summary>
		public void add_OnSplitterDragEnd(DGrooveSplitterSink_OnSplitterDragEndEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveSplitterSink_SinkHelper dGrooveSplitterSink_SinkHelper = new DGrooveSplitterSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveSplitterSink_SinkHelper, out pdwCookie);
				dGrooveSplitterSink_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveSplitterSink_SinkHelper.m_OnSplitterDragEndDelegate = EventHandler;
				m_aEventSinkHelpers.Add(dGrooveSplitterSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one matching helper per call. If a handler was added twice, it must be removed
		/// twice before events stop reaching it.
		/// </summary>
		public void remove_OnSplitterDragEnd(DGrooveSplitterSink_OnSplitterDragEndEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						DGrooveSplitterSink_SinkHelper dGrooveSplitterSink_SinkHelper = (DGrooveSplitterSink_SinkHelper)m_aEventSinkHelpers[i];
						if (dGrooveSplitterSink_SinkHelper.m_OnSplitterDragEndDelegate != null && dGrooveSplitterSink_SinkHelper.m_OnSplitterDragEndDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(dGrooveSplitterSink_SinkHelper.m_dwCookie);
							// With a single event in this list, this branch runs exactly when the
							// last drag-end handler is removed.
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// Stores the source as its connection point container; the lookup waits until the first
		/// add.
		/// </summary>
		public DGrooveSplitterSink_EventProvider(object RCWThis)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
		}

		/// <summary>
		/// Same pattern as the other providers: Finalize runs once here, and the finalizer is then
		/// suppressed.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Helper for a parameterless OnScroll event. The call carries no data, so the handler learns
	/// only that a scroll happened.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveSliderSink_SinkHelper : DGrooveSliderSink
	{
		public DGrooveSliderSink_OnScrollEventHandler m_OnScrollDelegate;

		public int m_dwCookie;

		public void OnScroll()
		{
			if (m_OnScrollDelegate != null)
			{
				m_OnScrollDelegate();
			}
		}

		internal DGrooveSliderSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnScrollDelegate = null;
		}
	}
	internal sealed partial class DGrooveSliderSink_EventProvider : DGrooveSliderSink_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null exactly while at least one scroll helper is advised through this provider.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the DGrooveSliderSink IID. This provider and the
		/// IGrooveSliderSink provider below keep separate connection points and lists, even though
		/// their events share a name.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iID_DGrooveSliderSink = new Guid(new byte[16]
			{
				107, 31, 46, 145, 187, 224, 172, 67, 182, 185,
				16, 122, 106, 154, 242, 6
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref iID_DGrooveSliderSink, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// One helper and one Advise per call, guarded by the same lock as remove_OnScroll.
		/// </summary>
		public void add_OnScroll(DGrooveSliderSink_OnScrollEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveSliderSink_SinkHelper dGrooveSliderSink_SinkHelper = new DGrooveSliderSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveSliderSink_SinkHelper, out pdwCookie);
				dGrooveSliderSink_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveSliderSink_SinkHelper.m_OnScrollDelegate = EventHandler;
				m_aEventSinkHelpers.Add(dGrooveSliderSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing a handler that was never added returns without touching the connection point,
		/// because the loop ends when i equals count.
		/// </summary>
		public void remove_OnScroll(DGrooveSliderSink_OnScrollEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						DGrooveSliderSink_SinkHelper dGrooveSliderSink_SinkHelper = (DGrooveSliderSink_SinkHelper)m_aEventSinkHelpers[i];
						if (dGrooveSliderSink_SinkHelper.m_OnScrollDelegate != null && dGrooveSliderSink_SinkHelper.m_OnScrollDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(dGrooveSliderSink_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// The cast throws if the source does not expose connection points.
		/// </summary>
		public DGrooveSliderSink_EventProvider(object RCWThis)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
		}

		/// <summary>
		/// Finalize runs first, then the finalizer is suppressed.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same shape as the DGrooveSliderSink helper, but it implements IGrooveSliderSink and holds
	/// that interface's delegate type, so the two helpers are not interchangeable.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IGrooveSliderSink_SinkHelper : IGrooveSliderSink
	{
		public IGrooveSliderSink_OnScrollEventHandler m_OnScrollDelegate;

		public int m_dwCookie;

		public void OnScroll()
		{
			if (m_OnScrollDelegate != null)
			{
				m_OnScrollDelegate();
			}
		}

		internal IGrooveSliderSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnScrollDelegate = null;
		}
	}
	internal sealed partial class IGrooveSliderSink_EventProvider : IGrooveSliderSink_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the IGrooveSliderSink connection point and starts a new helper list; it is
		/// reached only from add_OnScroll when no connection point is held.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iID_IGrooveSliderSink = new Guid(new byte[16]
			{
				127, 79, 39, 79, 158, 174, 48, 71, 158, 90,
				74, 46, 27, 218, 24, 253
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref iID_IGrooveSliderSink, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes through its own helper, so each added handler needs a matching remove before
		/// the connection point is released.
		/// </summary>
		public void add_OnScroll(IGrooveSliderSink_OnScrollEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveSliderSink_SinkHelper iGrooveSliderSink_SinkHelper = new IGrooveSliderSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iGrooveSliderSink_SinkHelper, out pdwCookie);
				iGrooveSliderSink_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveSliderSink_SinkHelper.m_OnScrollDelegate = EventHandler;
				m_aEventSinkHelpers.Add(iGrooveSliderSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches with Equals on the scroll delegate and removes only the first match; the
		/// connection point goes once the removed helper was the only one.
		/// </summary>
		public void remove_OnScroll(IGrooveSliderSink_OnScrollEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						IGrooveSliderSink_SinkHelper iGrooveSliderSink_SinkHelper = (IGrooveSliderSink_SinkHelper)m_aEventSinkHelpers[i];
						if (iGrooveSliderSink_SinkHelper.m_OnScrollDelegate != null && iGrooveSliderSink_SinkHelper.m_OnScrollDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iGrooveSliderSink_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// Keeps only the container; nothing is looked up until a handler is added.
		/// </summary>
		public IGrooveSliderSink_EventProvider(object RCWThis)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
		}

		/// <summary>
		/// Finalize runs, then the finalizer is suppressed for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Forwards OnElementChange, whose argument is marshaled as a COM interface pointer; the helper
	/// hands it to the handler without checking it for null.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGrooveArtifactCommandSink_SinkHelper : IGrooveArtifactCommandSink
	{
		public IGrooveArtifactCommandSink_OnElementChangeEventHandler m_OnElementChangeDelegate;

		public int m_dwCookie;

		public void OnElementChange([In][MarshalAs(UnmanagedType.Interface)] IGrooveElement pIGrooveElement)
		{
			if (m_OnElementChangeDelegate != null)
			{
				m_OnElementChangeDelegate(pIGrooveElement);
			}
		}

		internal IGrooveArtifactCommandSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnElementChangeDelegate = null;
		}
	}
	internal sealed partial class IGrooveArtifactCommandSink_EventProvider : IGrooveArtifactCommandSink_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the artifact command sink connection point by its IID. A failure throws before
		/// the list is created, so m_ConnectionPoint stays null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iID_IGrooveArtifactCommandSink = new Guid(new byte[16]
			{
				99, 29, 206, 97, 204, 198, 210, 17, 165, 236,
				0, 16, 90, 13, 5, 143
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref iID_IGrooveArtifactCommandSink, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each handler gets its own helper and cookie; the lock keeps the list and the connection
		/// point in step with each other.
		/// </summary>
		public void add_OnElementChange(IGrooveArtifactCommandSink_OnElementChangeEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGrooveArtifactCommandSink_SinkHelper iGrooveArtifactCommandSink_SinkHelper = new IGrooveArtifactCommandSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(iGrooveArtifactCommandSink_SinkHelper, out pdwCookie);
				iGrooveArtifactCommandSink_SinkHelper.m_dwCookie = pdwCookie;
				iGrooveArtifactCommandSink_SinkHelper.m_OnElementChangeDelegate = EventHandler;
				m_aEventSinkHelpers.Add(iGrooveArtifactCommandSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Finds the first helper whose element-change delegate equals the given one, unadvises it,
		/// and releases the connection point if it was the last helper.
		/// </summary>
		public void remove_OnElementChange(IGrooveArtifactCommandSink_OnElementChangeEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						IGrooveArtifactCommandSink_SinkHelper iGrooveArtifactCommandSink_SinkHelper = (IGrooveArtifactCommandSink_SinkHelper)m_aEventSinkHelpers[i];
						if (iGrooveArtifactCommandSink_SinkHelper.m_OnElementChangeDelegate != null && iGrooveArtifactCommandSink_SinkHelper.m_OnElementChangeDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(iGrooveArtifactCommandSink_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// Casting here fails early if the source is not a connection point container.
		/// </summary>
		public IGrooveArtifactCommandSink_EventProvider(object RCWThis)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
		}

		/// <summary>
		/// Finalize runs, then the finalizer is suppressed.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Helper for the three image-drop events. Each add in the provider sets just one of its three
	/// delegates, so a helper responds to one event and ignores the other two.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveImageDropFileSink_SinkHelper : DGrooveImageDropFileSink
	{
		public DGrooveImageDropFileSink_OnImageDropFileBeginEventHandler m_OnImageDropFileBeginDelegate;

		public DGrooveImageDropFileSink_OnImageDropFileEventHandler m_OnImageDropFileDelegate;

		public DGrooveImageDropFileSink_OnImageDropFileEndEventHandler m_OnImageDropFileEndDelegate;

		public int m_dwCookie;

		public void OnImageDropFileBegin([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName)
		{
			if (m_OnImageDropFileBeginDelegate != null)
			{
				m_OnImageDropFileBeginDelegate(bstrImageName);
			}
		}

		/// <summary>
		/// The only one of the three calls that also passes a file path; both strings arrive as
		/// BSTRs.
		/// </summary>
		public void OnImageDropFile([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilePath)
		{
			if (m_OnImageDropFileDelegate != null)
			{
				m_OnImageDropFileDelegate(bstrImageName, bstrFilePath);
			}
		}

		public void OnImageDropFileEnd([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName)
		{
			if (m_OnImageDropFileEndDelegate != null)
			{
				m_OnImageDropFileEndDelegate(bstrImageName);
			}
		}

		internal DGrooveImageDropFileSink_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnImageDropFileBeginDelegate = null;
			m_OnImageDropFileDelegate = null;
			m_OnImageDropFileEndDelegate = null;
		}
	}
	internal sealed partial class DGrooveImageDropFileSink_EventProvider : DGrooveImageDropFileSink_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Shared by begin, file and end helpers; its count decides when the connection point is
		/// released.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the image-drop sink connection point by its IID and starts an empty list; it
		/// runs only when no connection point is held.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid iID_DGrooveImageDropFileSink = new Guid(new byte[16]
			{
				18, 129, 228, 61, 1, 250, 211, 17, 189, 227,
				0, 80, 218, 205, 32, 23
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref iID_DGrooveImageDropFileSink, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The new helper carries only the begin delegate, so it ignores file and end calls.
		/// </summary>
		public void add_OnImageDropFileBegin(DGrooveImageDropFileSink_OnImageDropFileBeginEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveImageDropFileSink_SinkHelper dGrooveImageDropFileSink_SinkHelper = new DGrooveImageDropFileSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveImageDropFileSink_SinkHelper, out pdwCookie);
				dGrooveImageDropFileSink_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileBeginDelegate = EventHandler;
				m_aEventSinkHelpers.Add(dGrooveImageDropFileSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose begin delegate matches; helpers for the other two events
		/// have a null begin delegate and are skipped.
		/// </summary>
		public void remove_OnImageDropFileBegin(DGrooveImageDropFileSink_OnImageDropFileBeginEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						DGrooveImageDropFileSink_SinkHelper dGrooveImageDropFileSink_SinkHelper = (DGrooveImageDropFileSink_SinkHelper)m_aEventSinkHelpers[i];
						if (dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileBeginDelegate != null && dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileBeginDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(dGrooveImageDropFileSink_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// Adds a helper that forwards only OnImageDropFile calls.
		/// </summary>
		public void add_OnImageDropFile(DGrooveImageDropFileSink_OnImageDropFileEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveImageDropFileSink_SinkHelper dGrooveImageDropFileSink_SinkHelper = new DGrooveImageDropFileSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveImageDropFileSink_SinkHelper, out pdwCookie);
				dGrooveImageDropFileSink_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileDelegate = EventHandler;
				m_aEventSinkHelpers.Add(dGrooveImageDropFileSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first matching file handler's helper; if it was the last helper of any of
		/// the three events, the connection point is released.
		/// </summary>
		public void remove_OnImageDropFile(DGrooveImageDropFileSink_OnImageDropFileEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						DGrooveImageDropFileSink_SinkHelper dGrooveImageDropFileSink_SinkHelper = (DGrooveImageDropFileSink_SinkHelper)m_aEventSinkHelpers[i];
						if (dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileDelegate != null && dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(dGrooveImageDropFileSink_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// Adds a helper that forwards only OnImageDropFileEnd calls.
		/// </summary>
		public void add_OnImageDropFileEnd(DGrooveImageDropFileSink_OnImageDropFileEndEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveImageDropFileSink_SinkHelper dGrooveImageDropFileSink_SinkHelper = new DGrooveImageDropFileSink_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveImageDropFileSink_SinkHelper, out pdwCookie);
				dGrooveImageDropFileSink_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileEndDelegate = EventHandler;
				m_aEventSinkHelpers.Add(dGrooveImageDropFileSink_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// As in the other removes, count covers helpers for all three events, so the connection
		/// point stays until every begin, file and end handler has been removed.
		/// </summary>
		public void remove_OnImageDropFileEnd(DGrooveImageDropFileSink_OnImageDropFileEndEventHandler EventHandler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					while (true)
					{
						DGrooveImageDropFileSink_SinkHelper dGrooveImageDropFileSink_SinkHelper = (DGrooveImageDropFileSink_SinkHelper)m_aEventSinkHelpers[i];
						if (dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileEndDelegate != null && dGrooveImageDropFileSink_SinkHelper.m_OnImageDropFileEndDelegate.Equals(EventHandler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(dGrooveImageDropFileSink_SinkHelper.m_dwCookie);
							if (count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
						i++;
						if (i >= count)
						{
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

		/// <summary>
		/// Casts the source to IConnectionPointContainer; connection happens on the first add.
		/// </summary>
		public DGrooveImageDropFileSink_EventProvider(object RCWThis)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
		}

		/// <summary>
		/// Finalize runs, then the finalizer is suppressed so it does not run again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
