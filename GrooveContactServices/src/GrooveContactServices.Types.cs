// Types that the first commit's files of this library, and of GrooveCommonComponents, name but hold
// nowhere: the contact store's two listener interfaces with their handler delegates, the
// IGrooveContactStoreListener event provider, and the library's own interfaces and enum, whose
// IIDs and members are not in this code (so none is given; only what the code uses is declared).
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GrooveContactServices
{
    /// <summary>
    /// Has no named members; a value of this type is still an int underneath, so default gives 0
    /// and any integer cast to it is accepted without a check.
    /// </summary>
    public enum GrooveDeliveryTypes
    {
    }

    /// <summary>
    /// With no members, managed code can hold and pass a store reference, as every listener method
    /// below does, but cannot call anything on it through this type.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveContactStore
    {
    }

    /// <summary>
    /// Like IGrooveContactStore, these IUnknown-based interfaces declare nothing callable and serve
    /// only as types for references.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveContactStoreEntryEnum
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveContact
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveContactEnum
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveAddress
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveAddressEnum
    {
    }

    /// <summary>
    /// A dispatch-only interface: calls reach the object through IDispatch by DispId, not through
    /// vtable slots, so the DispId values, not the order of declaration, must match what the source
    /// fires.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("79B947F6-DB50-11D4-B8E9-0050DACD1F75")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface DGrooveContactStoreListener
    {
        /// <summary>
        /// InternalCall leaves the method without a managed body, so the runtime supplies the call;
        /// the strings travel as BSTRs and the store as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnContactAdded([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
        /// <summary>
        /// OnContactDeleted takes the same five parameters as OnContactAdded; the two differ only
        /// by DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnContactDeleted([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
        /// <summary>
        /// DispIds 3 and 6 carry only the store and the contact; 4 and 5 add one string, 7 and 8
        /// one bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnContactChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnDisplayNameChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnAliasChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnAuthenticationAndCertificationFlagsChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnIsHiddenChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In] bool value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnIsReadChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In] bool value);
    }

    /// <summary>
    /// Each handler delegate repeats the parameter list and marshaling of the listener method it is
    /// named after, so a sink can forward its arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnContactAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnContactDeletedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnContactChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnDisplayNameChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnAliasChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnIsHiddenChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In] bool value);
    [ComVisible(false)]
    public delegate void DGrooveContactStoreListener_OnIsReadChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In] bool value);

    // Its IID is not in this code: the runtime's GUID for the type stands in for it, on both sides.
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGrooveContactStoreListener
    {
        /// <summary>
        /// The interface derives from IUnknown, so each method is a vtable slot in declaration
        /// order after the three IUnknown slots: counting from 0, OnContactAdded is slot 3 and
        /// OnIsReadChanged slot 10. Reordering these lines changes which method a native caller
        /// reaches.
        /// </summary>
        void OnContactAdded([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
        void OnContactDeleted([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
        void OnContactChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);
        void OnDisplayNameChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
        void OnAliasChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
        void OnAuthenticationAndCertificationFlagsChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);
        void OnIsHiddenChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In] bool value);
        void OnIsReadChanged([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In] bool value);
    }

    /// <summary>
    /// These handler types mirror the methods above for the IGrooveContactStoreListener_Event
    /// events; the provider below stores one of them in a sink helper for each subscription.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnContactAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
    [ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnContactDeletedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string firstValue, [In, MarshalAs(UnmanagedType.BStr)] string secondValue, [In] bool flag);
    [ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnContactChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);
    [ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnDisplayNameChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
    [ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnAliasChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
    [ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGrooveContactStore store, [In, MarshalAs(UnmanagedType.BStr)] string contact);

    /// <summary>
    /// IGrooveContactStoreListener_EventProvider: the same rules as the DGrooveContactStoreListener
    /// provider, one sink and one Advise per added handler, written once for its eight events.
    /// </summary>
    internal sealed class IGrooveContactStoreListener_EventProvider : IGrooveContactStoreListener_Event, IDisposable
    {
        /// <summary>
        /// The COM object whose events are wanted, cast once in the constructor and used by Init
        /// each time the connection point has to be found.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per handler added; null until the first Add, and null again after the
        /// last Remove or after Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first Add and again after the connection is released; that null is what
        /// makes the next Add call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from Add, under its lock. It looks up the connection point for the listener
        /// interface and starts an empty helper list; if FindConnectionPoint throws, neither field
        /// changes and the exception leaves Add before any sink is advised.
        /// </summary>
        void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = typeof(IGrooveContactStoreListener).GUID;
            // FindConnectionPoint takes the IID by ref, hence the local copy in riid.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            m_ConnectionPoint = ppCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. Each call, even with a handler already added, makes a new sink
        /// helper with its own Advise cookie, so a handler added twice holds two connections and
        /// needs two removes.
        /// </summary>
        void Add(Action<IGrooveContactStoreListener_SinkHelper> setDelegate)
        {
            // lock(this) serializes Add, Remove and Dispose, so the lazy Init, the helper list and
            // the cookie bookkeeping are never changed by two threads at once.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IGrooveContactStoreListener_SinkHelper helper = new IGrooveContactStoreListener_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper with the source and returns its cookie; if Advise
                // throws, the helper is neither given a delegate nor stored.
                m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie stays on the helper because Remove and Dispose need it to Unadvise
                // exactly this connection.
                helper.m_dwCookie = pdwCookie;
                // The lambda sets only the one delegate field this event uses; Remove later reads
                // that same field to find the helper.
                setDelegate(helper);
                // Appended last, so the list holds only helpers that were advised successfully.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one handler: heldDelegate reads this event's field from each helper, and
        /// the first helper whose field equals value is dropped and unadvised. Only one helper goes
        /// per call, so with a handler added twice one remove leaves one connection; a value never
        /// added changes nothing.
        /// </summary>
        void Remove(Func<IGrooveContactStoreListener_SinkHelper, Delegate> heldDelegate, Delegate value)
        {
            lock (this)
            {
                // Null when nothing was added yet, or after the last helper was removed or Dispose
                // ran; a remove then returns without doing anything.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                // count is read once before the loop; that holds up because the loop breaks right
                // after its single RemoveAt.
                for (int index = 0; index < count; index++)
                {
                    IGrooveContactStoreListener_SinkHelper helper = (IGrooveContactStoreListener_SinkHelper)m_aEventSinkHelpers[index];
                    Delegate held = heldDelegate(helper);
                    // The null check skips helpers made for other events, whose field for this
                    // event is unset; delegate Equals compares target and method, so a separately
                    // created but equal delegate also matches.
                    if (held != null && held.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before RemoveAt, so 1 means this was the last helper:
                        // with two handlers added, the first remove keeps the connection point and
                        // the second releases it.
                        if (count == 1)
                        {
                            // Releasing and nulling the connection point and the list returns the
                            // provider to its unused state, so a later Add runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// All eight events follow one pattern: add passes a lambda that stores value in this
        /// event's field of the new helper, and remove passes one that reads that field back.
        /// </summary>
        public event IGrooveContactStoreListener_OnContactAddedEventHandler OnContactAdded
        {
            add { Add(h => h.m_OnContactAddedDelegate = value); }
            remove { Remove(h => h.m_OnContactAddedDelegate, value); }
        }

        public event IGrooveContactStoreListener_OnContactDeletedEventHandler OnContactDeleted
        {
            add { Add(h => h.m_OnContactDeletedDelegate = value); }
            remove { Remove(h => h.m_OnContactDeletedDelegate, value); }
        }

        public event IGrooveContactStoreListener_OnContactChangedEventHandler OnContactChanged
        {
            add { Add(h => h.m_OnContactChangedDelegate = value); }
            remove { Remove(h => h.m_OnContactChangedDelegate, value); }
        }

        public event IGrooveContactStoreListener_OnDisplayNameChangedEventHandler OnDisplayNameChanged
        {
            add { Add(h => h.m_OnDisplayNameChangedDelegate = value); }
            remove { Remove(h => h.m_OnDisplayNameChangedDelegate, value); }
        }

        public event IGrooveContactStoreListener_OnAliasChangedEventHandler OnAliasChanged
        {
            add { Add(h => h.m_OnAliasChangedDelegate = value); }
            remove { Remove(h => h.m_OnAliasChangedDelegate, value); }
        }

        public event IGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler OnAuthenticationAndCertificationFlagsChanged
        {
            add { Add(h => h.m_OnAuthenticationAndCertificationFlagsChangedDelegate = value); }
            remove { Remove(h => h.m_OnAuthenticationAndCertificationFlagsChangedDelegate, value); }
        }

        public event IGrooveContactStoreListener_OnIsHiddenChangedEventHandler OnIsHiddenChanged
        {
            add { Add(h => h.m_OnIsHiddenChangedDelegate = value); }
            remove { Remove(h => h.m_OnIsHiddenChangedDelegate, value); }
        }

        public event IGrooveContactStoreListener_OnIsReadChangedEventHandler OnIsReadChanged
        {
            add { Add(h => h.m_OnIsReadChangedDelegate = value); }
            remove { Remove(h => h.m_OnIsReadChangedDelegate, value); }
        }

        /// <summary>
        /// The cast throws InvalidCastException if container does not support
        /// IConnectionPointContainer; no connection is made until the first handler is added.
        /// </summary>
        public IGrooveContactStoreListener_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every remaining sink and releases the connection point; afterwards Remove does
        /// nothing and a new Add starts over through Init.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null whenever m_ConnectionPoint is, since Init sets both and
                    // Remove and Dispose clear both together.
                    foreach (IGrooveContactStoreListener_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs whether or not a connection was held, after the lock is released.
            GC.SuppressFinalize(this);
        }
    }
}
