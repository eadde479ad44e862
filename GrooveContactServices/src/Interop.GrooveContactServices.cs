/*
 * Connects COM connection-point events from a contact store to .NET delegates. The event provider
 * casts the object it is given to IConnectionPointContainer, finds one connection point on the
 * first subscription, and for each handler added creates a sink helper, calls Advise with it, and
 * keeps the helper and its cookie in a list. When the store calls a sink method, the helper passes
 * the arguments on to the delegate stored for that event, if one is set. Removing a handler
 * Unadvises the first helper holding an equal delegate and releases the connection point once the
 * last helper is gone, while Dispose does this for every helper. Add, remove and dispose all lock
 * on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace GrooveContactServices
{
	#pragma warning disable 1591
	/// <summary>
	/// DGrooveContactStoreListener_SinkHelper
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DGrooveContactStoreListener_SinkHelper : DGrooveContactStoreListener
	{
		/// <summary>
		/// Set by the provider's add method for this event. A helper made by that method has
		/// exactly one of these eight delegate fields set, so each subscription gets its own helper
		/// and its own Advise cookie.
		/// </summary>
		public DGrooveContactStoreListener_OnContactAddedEventHandler m_OnContactAddedDelegate;

		public DGrooveContactStoreListener_OnContactDeletedEventHandler m_OnContactDeletedDelegate;

		public DGrooveContactStoreListener_OnContactChangedEventHandler m_OnContactChangedDelegate;

		public DGrooveContactStoreListener_OnDisplayNameChangedEventHandler m_OnDisplayNameChangedDelegate;

		public DGrooveContactStoreListener_OnAliasChangedEventHandler m_OnAliasChangedDelegate;

		public DGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler m_OnAuthenticationAndCertificationFlagsChangedDelegate;

		public DGrooveContactStoreListener_OnIsHiddenChangedEventHandler m_OnIsHiddenChangedDelegate;

		public DGrooveContactStoreListener_OnIsReadChangedEventHandler m_OnIsReadChangedDelegate;

		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this helper. The provider passes it back
		/// to Unadvise when the handler is removed or the provider is disposed. It stays 0 until
		/// Advise succeeds.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the contact store through the connection point. The stored delegate is copied
		/// into a local first, so the null check and the call see the same value even if the field
		/// is cleared in between. If no delegate is set for this event on this helper, the call
		/// does nothing.
		/// </summary>
		public void OnContactAdded([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string firstValue, string secondValue, bool flag)
		{
			DGrooveContactStoreListener_OnContactAddedEventHandler dGrooveContactStoreListener_OnContactAddedEventHandler = m_OnContactAddedDelegate;
			if (dGrooveContactStoreListener_OnContactAddedEventHandler != null)
			{
				dGrooveContactStoreListener_OnContactAddedEventHandler(store, contact, firstValue, secondValue, flag);
			}
		}

		/// <summary>
		/// Same pattern as OnContactAdded. Helpers registered for other events have this field
		/// null, so they ignore the notification.
		/// </summary>
		public void OnContactDeleted([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string firstValue, string secondValue, bool flag)
		{
			DGrooveContactStoreListener_OnContactDeletedEventHandler dGrooveContactStoreListener_OnContactDeletedEventHandler = m_OnContactDeletedDelegate;
			if (dGrooveContactStoreListener_OnContactDeletedEventHandler != null)
			{
				dGrooveContactStoreListener_OnContactDeletedEventHandler(store, contact, firstValue, secondValue, flag);
			}
		}

		/// <summary>
		/// Forwards only the store and the contact string. Helpers with no delegate for this event
		/// do nothing.
		/// </summary>
		public void OnContactChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact)
		{
			DGrooveContactStoreListener_OnContactChangedEventHandler dGrooveContactStoreListener_OnContactChangedEventHandler = m_OnContactChangedDelegate;
			if (dGrooveContactStoreListener_OnContactChangedEventHandler != null)
			{
				dGrooveContactStoreListener_OnContactChangedEventHandler(store, contact);
			}
		}

		/// <summary>
		/// Passes the new value through unchanged. The local copy avoids calling a field that has
		/// been set to null.
		/// </summary>
		public void OnDisplayNameChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string newValue)
		{
			DGrooveContactStoreListener_OnDisplayNameChangedEventHandler dGrooveContactStoreListener_OnDisplayNameChangedEventHandler = m_OnDisplayNameChangedDelegate;
			if (dGrooveContactStoreListener_OnDisplayNameChangedEventHandler != null)
			{
				dGrooveContactStoreListener_OnDisplayNameChangedEventHandler(store, contact, newValue);
			}
		}

		/// <summary>
		/// Same forwarding pattern, with the store, the contact and the new value.
		/// </summary>
		public void OnAliasChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string newValue)
		{
			DGrooveContactStoreListener_OnAliasChangedEventHandler dGrooveContactStoreListener_OnAliasChangedEventHandler = m_OnAliasChangedDelegate;
			if (dGrooveContactStoreListener_OnAliasChangedEventHandler != null)
			{
				dGrooveContactStoreListener_OnAliasChangedEventHandler(store, contact, newValue);
			}
		}

		/// <summary>
		/// Forwards only the store and the contact. No flag values travel with this notification.
		/// </summary>
		public void OnAuthenticationAndCertificationFlagsChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact)
		{
			DGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler dGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler = m_OnAuthenticationAndCertificationFlagsChangedDelegate;
			if (dGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler != null)
			{
				dGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler(store, contact);
			}
		}

		/// <summary>
		/// Passes the boolean straight to the stored delegate, if one is set.
		/// </summary>
		public void OnIsHiddenChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, bool value)
		{
			DGrooveContactStoreListener_OnIsHiddenChangedEventHandler dGrooveContactStoreListener_OnIsHiddenChangedEventHandler = m_OnIsHiddenChangedDelegate;
			if (dGrooveContactStoreListener_OnIsHiddenChangedEventHandler != null)
			{
				dGrooveContactStoreListener_OnIsHiddenChangedEventHandler(store, contact, value);
			}
		}

		/// <summary>
		/// Last of the eight forwarding methods. It follows the same copy-check-invoke steps.
		/// </summary>
		public void OnIsReadChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, bool value)
		{
			DGrooveContactStoreListener_OnIsReadChangedEventHandler dGrooveContactStoreListener_OnIsReadChangedEventHandler = m_OnIsReadChangedDelegate;
			if (dGrooveContactStoreListener_OnIsReadChangedEventHandler != null)
			{
				dGrooveContactStoreListener_OnIsReadChangedEventHandler(store, contact, value);
			}
		}

		/// <summary>
		/// Internal, so the provider in this assembly creates helpers. All delegates start null and
		/// the cookie starts at 0, so a helper forwards nothing until the provider sets one
		/// delegate field.
		/// </summary>
		internal DGrooveContactStoreListener_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnContactAddedDelegate = null;
			m_OnContactDeletedDelegate = null;
			m_OnContactChangedDelegate = null;
			m_OnDisplayNameChangedDelegate = null;
			m_OnAliasChangedDelegate = null;
			m_OnAuthenticationAndCertificationFlagsChangedDelegate = null;
			m_OnIsHiddenChangedDelegate = null;
			m_OnIsReadChangedDelegate = null;
		}
	}
	/// <summary>
	/// DGrooveContactStoreListener_EventProvider
	/// </summary>
	internal sealed partial class DGrooveContactStoreListener_EventProvider : DGrooveContactStoreListener_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's whole life. Init uses it again
		/// after the connection point has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the sink helpers that are currently advised, in the order they were added. It is
		/// null before the first add and after the last remove or Dispose. It is null exactly when
		/// m_ConnectionPoint is null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Created lazily by Init and released and set to null when the last helper is removed or
		/// on Dispose. Add methods test it for null to decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the listener interface and starts an empty helper
		/// list. Both fields are set together here, which keeps the rule that they are either both
		/// null or both set.
		/// </summary>
		void Init()
		{
			IConnectionPoint ppCP = null;
			// Fixed 16-byte interface id passed to FindConnectionPoint. It picks which outgoing
			// interface of the container to connect to.
			Guid riid = new Guid(new byte[] { 246, 71, 185, 121, 80, 219, 212, 17, 184, 233, 0, 80, 218, 205, 31, 117 });
			// If the container does not support this interface id, the call fails and neither
			// field is set.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adds a handler by advising a new sink. Example: adding h1 and then h2 gives a list [s1,
		/// s2], each helper with its own cookie. Adding the same delegate twice creates two sinks,
		/// so it is called twice per event.
		/// </summary>
		public void add_OnContactAdded(DGrooveContactStoreListener_OnContactAddedEventHandler value)
		{
			// The lock covers lazy Init, Advise and the list update, so two threads adding at once
			// cannot both run Init or change the ArrayList at the same time.
			Monitor.Enter(this);
			try
			{
				// True on the first add, and again after the last handler was removed or after
				// Dispose. In those cases Init creates a new connection point and list.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the delegate is stored. An event arriving at once finds the
				// field still null and is dropped. If Advise fails, the helper is never added to
				// the list.
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				// Without this cookie, the matching Unadvise in remove or Dispose could not find
				// this sink.
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnContactAddedDelegate = value;
				// Only advised helpers go into the list, so its count equals the number of live
				// advisements.
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper, by list order, whose OnContactAdded delegate equals the value.
		/// A value that matches nothing leaves everything unchanged. Helpers for other events are
		/// skipped because their field for this event is null.
		/// </summary>
		public void remove_OnContactAdded(DGrooveContactStoreListener_OnContactAddedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				// Null before any add or after full teardown. There is nothing to Unadvise, so the
				// method returns early.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				// The count is taken before removal. It tells whether the helper being removed is
				// the last one.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					// Delegate.Equals compares target and method, so a new delegate built from the
					// same method and instance still matches.
					if (dGrooveContactStoreListener_SinkHelper.m_OnContactAddedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnContactAddedDelegate.Equals(value))
					{
						// Removes the helper from the list before Unadvise. The loop breaks right
						// after, so removing during the loop never skips or repeats an index.
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						// Count was 1, so the list is now empty. Example: with [s1, s2], removing
						// h1 leaves the connection point open, and then removing h2 (count 1)
						// releases it and nulls both fields, so the next add runs Init again.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only one match is removed per call. A delegate added twice needs two
						// removes.
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as add_OnContactAdded, but stores the handler in the OnContactDeleted field of a
		/// new helper with its own cookie.
		/// </summary>
		public void add_OnContactDeleted(DGrooveContactStoreListener_OnContactDeletedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				// Runs Init when no connection point is held, either on the first add or after
				// teardown.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnContactDeletedDelegate = value;
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose OnContactDeleted delegate equals the value, and tears
		/// down the connection point if it was the last helper of any kind.
		/// </summary>
		public void remove_OnContactDeleted(DGrooveContactStoreListener_OnContactDeletedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					if (dGrooveContactStoreListener_SinkHelper.m_OnContactDeletedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnContactDeletedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						// The count covers helpers for all eight events. Teardown happens only
						// when no sink of any kind is left.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes for contact-changed notifications through a new sink with its own cookie,
		/// under the provider lock.
		/// </summary>
		public void add_OnContactChanged(DGrooveContactStoreListener_OnContactChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnContactChangedDelegate = value;
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the OnContactChanged field only. Other helpers are left advised.
		/// </summary>
		public void remove_OnContactChanged(DGrooveContactStoreListener_OnContactChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					if (dGrooveContactStoreListener_SinkHelper.m_OnContactChangedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnContactChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						// The last remaining helper was removed, so the COM reference to the
						// connection point is released and the list is dropped.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a display-name handler. As with every add here, Init runs only when no
		/// connection point is held.
		/// </summary>
		public void add_OnDisplayNameChanged(DGrooveContactStoreListener_OnDisplayNameChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnDisplayNameChangedDelegate = value;
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one display-name subscription by delegate equality. Nothing happens if none
		/// matches.
		/// </summary>
		public void remove_OnDisplayNameChanged(DGrooveContactStoreListener_OnDisplayNameChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					if (dGrooveContactStoreListener_SinkHelper.m_OnDisplayNameChangedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnDisplayNameChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an alias handler through its own advised sink.
		/// </summary>
		public void add_OnAliasChanged(DGrooveContactStoreListener_OnAliasChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnAliasChangedDelegate = value;
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first alias subscription with an equal delegate and Unadvises its cookie.
		/// </summary>
		public void remove_OnAliasChanged(DGrooveContactStoreListener_OnAliasChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					if (dGrooveContactStoreListener_SinkHelper.m_OnAliasChangedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnAliasChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a flags-changed handler. The delegate is set after Advise, as in the other
		/// add methods.
		/// </summary>
		public void add_OnAuthenticationAndCertificationFlagsChanged(DGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnAuthenticationAndCertificationFlagsChangedDelegate = value;
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one flags-changed subscription. If it was the only helper left, the connection
		/// point is released too.
		/// </summary>
		public void remove_OnAuthenticationAndCertificationFlagsChanged(DGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					if (dGrooveContactStoreListener_SinkHelper.m_OnAuthenticationAndCertificationFlagsChangedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnAuthenticationAndCertificationFlagsChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an is-hidden handler through a new sink.
		/// </summary>
		public void add_OnIsHiddenChanged(DGrooveContactStoreListener_OnIsHiddenChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnIsHiddenChangedDelegate = value;
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first is-hidden subscription with an equal delegate.
		/// </summary>
		public void remove_OnIsHiddenChanged(DGrooveContactStoreListener_OnIsHiddenChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					if (dGrooveContactStoreListener_SinkHelper.m_OnIsHiddenChangedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnIsHiddenChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an is-read handler through a new sink.
		/// </summary>
		public void add_OnIsReadChanged(DGrooveContactStoreListener_OnIsReadChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = new DGrooveContactStoreListener_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(dGrooveContactStoreListener_SinkHelper, out pdwCookie);
				dGrooveContactStoreListener_SinkHelper.m_dwCookie = pdwCookie;
				dGrooveContactStoreListener_SinkHelper.m_OnIsReadChangedDelegate = value;
				m_aEventSinkHelpers.Add(dGrooveContactStoreListener_SinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first is-read subscription with an equal delegate, releasing the connection
		/// point when no helpers remain.
		/// </summary>
		public void remove_OnIsReadChanged(DGrooveContactStoreListener_OnIsReadChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
					if (dGrooveContactStoreListener_SinkHelper.m_OnIsReadChangedDelegate != null && dGrooveContactStoreListener_SinkHelper.m_OnIsReadChangedDelegate.Equals(value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only stores the container. No connection point is looked up until the first add, so
		/// building a provider makes no COM calls. The cast throws if the object is not an
		/// IConnectionPointContainer.
		/// </summary>
		public DGrooveContactStoreListener_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Unadvises every remaining sink and releases the connection point, then suppresses
			// finalization. A later add runs Init again.
			Monitor.Enter(this);
			try
			{
				// When no connection point is held, the list is null too, so the null check also
				// guards the list access below.
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						// Unlike remove, this loop takes every helper whatever event it serves,
						// because each one holds its own advisement.
						DGrooveContactStoreListener_SinkHelper dGrooveContactStoreListener_SinkHelper = (DGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(dGrooveContactStoreListener_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			// Runs after the lock is released and whether or not anything was advised.
			GC.SuppressFinalize(this);
		}
	}
	#pragma warning restore 1591


	#pragma warning disable 1591
	/// <summary>
	/// IGrooveContactStoreListener_SinkHelper
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGrooveContactStoreListener_SinkHelper : IGrooveContactStoreListener
	{
		/// <summary>
		/// Same role as in the other sink helper, but typed to the IGrooveContactStoreListener
		/// handler delegates. Whoever advises the helper sets one field and leaves the rest null.
		/// </summary>
		public IGrooveContactStoreListener_OnContactAddedEventHandler m_OnContactAddedDelegate;

		public IGrooveContactStoreListener_OnContactDeletedEventHandler m_OnContactDeletedDelegate;

		public IGrooveContactStoreListener_OnContactChangedEventHandler m_OnContactChangedDelegate;

		public IGrooveContactStoreListener_OnDisplayNameChangedEventHandler m_OnDisplayNameChangedDelegate;

		public IGrooveContactStoreListener_OnAliasChangedEventHandler m_OnAliasChangedDelegate;

		public IGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler m_OnAuthenticationAndCertificationFlagsChangedDelegate;

		public IGrooveContactStoreListener_OnIsHiddenChangedEventHandler m_OnIsHiddenChangedDelegate;

		public IGrooveContactStoreListener_OnIsReadChangedEventHandler m_OnIsReadChangedDelegate;

		/// <summary>
		/// Cookie from Advise for this helper. It is 0 until the code that advises the helper
		/// stores it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Same copy-check-invoke forwarding as the other helper. The local copy keeps the null
		/// check and the call consistent if the field is cleared at the same time.
		/// </summary>
		public void OnContactAdded([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string firstValue, string secondValue, bool flag)
		{
			IGrooveContactStoreListener_OnContactAddedEventHandler iGrooveContactStoreListener_OnContactAddedEventHandler = m_OnContactAddedDelegate;
			if (iGrooveContactStoreListener_OnContactAddedEventHandler != null)
			{
				iGrooveContactStoreListener_OnContactAddedEventHandler(store, contact, firstValue, secondValue, flag);
			}
		}

		/// <summary>
		/// Forwards the deleted-contact arguments to the stored delegate, if one is set.
		/// </summary>
		public void OnContactDeleted([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string firstValue, string secondValue, bool flag)
		{
			IGrooveContactStoreListener_OnContactDeletedEventHandler iGrooveContactStoreListener_OnContactDeletedEventHandler = m_OnContactDeletedDelegate;
			if (iGrooveContactStoreListener_OnContactDeletedEventHandler != null)
			{
				iGrooveContactStoreListener_OnContactDeletedEventHandler(store, contact, firstValue, secondValue, flag);
			}
		}

		/// <summary>
		/// Forwards only the store and the contact.
		/// </summary>
		public void OnContactChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact)
		{
			IGrooveContactStoreListener_OnContactChangedEventHandler iGrooveContactStoreListener_OnContactChangedEventHandler = m_OnContactChangedDelegate;
			if (iGrooveContactStoreListener_OnContactChangedEventHandler != null)
			{
				iGrooveContactStoreListener_OnContactChangedEventHandler(store, contact);
			}
		}

		/// <summary>
		/// Passes the new display name value through unchanged.
		/// </summary>
		public void OnDisplayNameChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string newValue)
		{
			IGrooveContactStoreListener_OnDisplayNameChangedEventHandler iGrooveContactStoreListener_OnDisplayNameChangedEventHandler = m_OnDisplayNameChangedDelegate;
			if (iGrooveContactStoreListener_OnDisplayNameChangedEventHandler != null)
			{
				iGrooveContactStoreListener_OnDisplayNameChangedEventHandler(store, contact, newValue);
			}
		}

		/// <summary>
		/// Passes the new alias value through unchanged.
		/// </summary>
		public void OnAliasChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, string newValue)
		{
			IGrooveContactStoreListener_OnAliasChangedEventHandler iGrooveContactStoreListener_OnAliasChangedEventHandler = m_OnAliasChangedDelegate;
			if (iGrooveContactStoreListener_OnAliasChangedEventHandler != null)
			{
				iGrooveContactStoreListener_OnAliasChangedEventHandler(store, contact, newValue);
			}
		}

		/// <summary>
		/// Forwards only the store and the contact, with no flag values.
		/// </summary>
		public void OnAuthenticationAndCertificationFlagsChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact)
		{
			IGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler iGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler = m_OnAuthenticationAndCertificationFlagsChangedDelegate;
			if (iGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler != null)
			{
				iGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler(store, contact);
			}
		}

		/// <summary>
		/// Passes the boolean straight through to the stored delegate.
		/// </summary>
		public void OnIsHiddenChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, bool value)
		{
			IGrooveContactStoreListener_OnIsHiddenChangedEventHandler iGrooveContactStoreListener_OnIsHiddenChangedEventHandler = m_OnIsHiddenChangedDelegate;
			if (iGrooveContactStoreListener_OnIsHiddenChangedEventHandler != null)
			{
				iGrooveContactStoreListener_OnIsHiddenChangedEventHandler(store, contact, value);
			}
		}

		/// <summary>
		/// Passes the boolean straight through. The call does nothing when no delegate is set.
		/// </summary>
		public void OnIsReadChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, string contact, bool value)
		{
			IGrooveContactStoreListener_OnIsReadChangedEventHandler iGrooveContactStoreListener_OnIsReadChangedEventHandler = m_OnIsReadChangedDelegate;
			if (iGrooveContactStoreListener_OnIsReadChangedEventHandler != null)
			{
				iGrooveContactStoreListener_OnIsReadChangedEventHandler(store, contact, value);
			}
		}

		/// <summary>
		/// Internal constructor. All delegates start null and the cookie starts at 0, so the helper
		/// forwards nothing until a delegate field is assigned.
		/// </summary>
		internal IGrooveContactStoreListener_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnContactAddedDelegate = null;
			m_OnContactDeletedDelegate = null;
			m_OnContactChangedDelegate = null;
			m_OnDisplayNameChangedDelegate = null;
			m_OnAliasChangedDelegate = null;
			m_OnAuthenticationAndCertificationFlagsChangedDelegate = null;
			m_OnIsHiddenChangedDelegate = null;
			m_OnIsReadChangedDelegate = null;
		}
	}
	#pragma warning restore 1591
}
