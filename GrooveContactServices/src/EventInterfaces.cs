// The _Event interfaces through which a caller reaches each event provider of this library.
using System.Runtime.InteropServices;

namespace GrooveContactServices
{
    /// <summary>
    /// ComEventInterface links this interface to its source interface and to the provider class
    /// that implements its events; that provider's constructor takes the COM object whose events
    /// are wanted. FHidden hides the interface from type library browsers, and ComVisible(false)
    /// keeps it out of COM.
    /// </summary>
    [ComEventInterface(typeof(IGrooveContactStoreListener), typeof(IGrooveContactStoreListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveContactStoreListener_Event
    {
        /// <summary>
        /// Each handler type repeats the parameters of the source method it is named after, so a
        /// handler receives the store, the contact and any value exactly as the source passes them.
        /// </summary>
        event IGrooveContactStoreListener_OnContactAddedEventHandler OnContactAdded;
        event IGrooveContactStoreListener_OnContactDeletedEventHandler OnContactDeleted;
        event IGrooveContactStoreListener_OnContactChangedEventHandler OnContactChanged;
        event IGrooveContactStoreListener_OnDisplayNameChangedEventHandler OnDisplayNameChanged;
        event IGrooveContactStoreListener_OnAliasChangedEventHandler OnAliasChanged;
        event IGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler OnAuthenticationAndCertificationFlagsChanged;
        event IGrooveContactStoreListener_OnIsHiddenChangedEventHandler OnIsHiddenChanged;
        event IGrooveContactStoreListener_OnIsReadChangedEventHandler OnIsReadChanged;
    }

    /// <summary>
    /// The dispatch counterpart of the interface above, with the same eight events in the same
    /// order, each bound to a DGrooveContactStoreListener_ handler type instead.
    /// </summary>
    [ComEventInterface(typeof(DGrooveContactStoreListener), typeof(DGrooveContactStoreListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveContactStoreListener_Event
    {
        /// <summary>
        /// The provider implements these explicitly, so they are reached only through a reference
        /// of this interface type.
        /// </summary>
        event DGrooveContactStoreListener_OnContactAddedEventHandler OnContactAdded;
        event DGrooveContactStoreListener_OnContactDeletedEventHandler OnContactDeleted;
        event DGrooveContactStoreListener_OnContactChangedEventHandler OnContactChanged;
        event DGrooveContactStoreListener_OnDisplayNameChangedEventHandler OnDisplayNameChanged;
        event DGrooveContactStoreListener_OnAliasChangedEventHandler OnAliasChanged;
        event DGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler OnAuthenticationAndCertificationFlagsChanged;
        event DGrooveContactStoreListener_OnIsHiddenChangedEventHandler OnIsHiddenChanged;
        event DGrooveContactStoreListener_OnIsReadChangedEventHandler OnIsReadChanged;
    }
}
