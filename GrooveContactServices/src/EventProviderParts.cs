// The provider's event members, forwarding to its add_/remove_ methods.

namespace GrooveContactServices
{
    internal sealed partial class DGrooveContactStoreListener_EventProvider
    {
        /// <summary>
        /// Each event is an explicit interface implementation, so it is reachable only through a
        /// DGrooveContactStoreListener_Event reference. Its add and remove accessors hand the
        /// handler straight to the provider's add_ and remove_ method of the same name, which hold
        /// all the connection and sink logic, so any change to how subscribing works belongs in
        /// those methods, not here.
        /// </summary>
        event DGrooveContactStoreListener_OnContactAddedEventHandler DGrooveContactStoreListener_Event.OnContactAdded { add { add_OnContactAdded(value); } remove { remove_OnContactAdded(value); } }
        event DGrooveContactStoreListener_OnContactDeletedEventHandler DGrooveContactStoreListener_Event.OnContactDeleted { add { add_OnContactDeleted(value); } remove { remove_OnContactDeleted(value); } }
        event DGrooveContactStoreListener_OnContactChangedEventHandler DGrooveContactStoreListener_Event.OnContactChanged { add { add_OnContactChanged(value); } remove { remove_OnContactChanged(value); } }
        event DGrooveContactStoreListener_OnDisplayNameChangedEventHandler DGrooveContactStoreListener_Event.OnDisplayNameChanged { add { add_OnDisplayNameChanged(value); } remove { remove_OnDisplayNameChanged(value); } }
        event DGrooveContactStoreListener_OnAliasChangedEventHandler DGrooveContactStoreListener_Event.OnAliasChanged { add { add_OnAliasChanged(value); } remove { remove_OnAliasChanged(value); } }
        /// <summary>
        /// A new event here needs its own add_ and remove_ pair on the provider and a matching
        /// event on DGrooveContactStoreListener_Event, since an explicit implementation must name a
        /// member the interface declares.
        /// </summary>
        event DGrooveContactStoreListener_OnAuthenticationAndCertificationFlagsChangedEventHandler DGrooveContactStoreListener_Event.OnAuthenticationAndCertificationFlagsChanged { add { add_OnAuthenticationAndCertificationFlagsChanged(value); } remove { remove_OnAuthenticationAndCertificationFlagsChanged(value); } }
        event DGrooveContactStoreListener_OnIsHiddenChangedEventHandler DGrooveContactStoreListener_Event.OnIsHiddenChanged { add { add_OnIsHiddenChanged(value); } remove { remove_OnIsHiddenChanged(value); } }
        event DGrooveContactStoreListener_OnIsReadChangedEventHandler DGrooveContactStoreListener_Event.OnIsReadChanged { add { add_OnIsReadChanged(value); } remove { remove_OnIsReadChanged(value); } }
    }
}
