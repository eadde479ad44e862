using System;
using System.Collections.Generic;
using GrooveContactServices;
using GrooveHostStandIn;
using Xunit;

namespace GrooveInterop.Tests
{
    // The contact store's sources, fired through GrooveContactServices' own providers.
    public class ContactServicesEventTests
    {
        [Fact]
        public void ContactStoreEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveContactStoreListener), typeof(IGrooveContactStoreListener));
            var got = new List<string>();
            var d = component.Events<DGrooveContactStoreListener_Event>();
            d.OnContactAdded += (store, contact, first, second, flag) => got.Add($"added {contact} {first} {second} {flag}");
            d.OnContactDeleted += (store, contact, first, second, flag) => got.Add($"deleted {contact} {first} {second} {flag}");
            d.OnContactChanged += (store, contact) => got.Add("changed " + contact);
            d.OnDisplayNameChanged += (store, contact, name) => got.Add($"name {contact} {name}");
            d.OnAliasChanged += (store, contact, alias) => got.Add($"alias {contact} {alias}");
            d.OnAuthenticationAndCertificationFlagsChanged += (store, contact) => got.Add("flags " + contact);
            d.OnIsHiddenChanged += (store, contact, hidden) => got.Add($"hidden {contact} {hidden}");
            d.OnIsReadChanged += (store, contact, read) => got.Add($"read {contact} {read}");
            var i = component.Events<IGrooveContactStoreListener_Event>();
            i.OnContactAdded += (store, contact, first, second, flag) => got.Add($"I added {contact} {first} {second} {flag}");
            i.OnContactDeleted += (store, contact, first, second, flag) => got.Add($"I deleted {contact} {first} {second} {flag}");
            i.OnContactChanged += (store, contact) => got.Add("I changed " + contact);
            IGrooveContactStoreListener_OnDisplayNameChangedEventHandler onName = (store, contact, name) => got.Add($"I name {contact} {name}");
            i.OnDisplayNameChanged += onName;
            i.OnAliasChanged += (store, contact, alias) => got.Add($"I alias {contact} {alias}");
            i.OnAuthenticationAndCertificationFlagsChanged += (store, contact) => got.Add("I flags " + contact);
            i.OnIsHiddenChanged += (store, contact, hidden) => got.Add($"I hidden {contact} {hidden}");
            i.OnIsReadChanged += (store, contact, read) => got.Add($"I read {contact} {read}");

            component.Fire<DGrooveContactStoreListener>(s => s.OnContactAdded(null, "grooveContact://ann", "Ann", "Ann B.", true));
            component.Fire<DGrooveContactStoreListener>(s => s.OnContactDeleted(null, "grooveContact://bob", "Bob", "Bob C.", false));
            component.Fire<DGrooveContactStoreListener>(s => s.OnContactChanged(null, "grooveContact://cy"));
            component.Fire<DGrooveContactStoreListener>(s => s.OnDisplayNameChanged(null, "grooveContact://cy", "Cy D."));
            component.Fire<DGrooveContactStoreListener>(s => s.OnAliasChanged(null, "grooveContact://cy", "cyd"));
            component.Fire<DGrooveContactStoreListener>(s => s.OnAuthenticationAndCertificationFlagsChanged(null, "grooveContact://dee"));
            component.Fire<DGrooveContactStoreListener>(s => s.OnIsHiddenChanged(null, "grooveContact://dee", true));
            component.Fire<DGrooveContactStoreListener>(s => s.OnIsReadChanged(null, "grooveContact://dee", false));
            component.Fire<IGrooveContactStoreListener>(s => s.OnContactAdded(null, "grooveContact://eve", "Eve", "Eve F.", false));
            component.Fire<IGrooveContactStoreListener>(s => s.OnContactDeleted(null, "grooveContact://fay", "Fay", "Fay G.", true));
            component.Fire<IGrooveContactStoreListener>(s => s.OnContactChanged(null, "grooveContact://gus"));
            component.Fire<IGrooveContactStoreListener>(s => s.OnDisplayNameChanged(null, "grooveContact://gus", "Gus H."));
            component.Fire<IGrooveContactStoreListener>(s => s.OnAliasChanged(null, "grooveContact://gus", "gush"));
            component.Fire<IGrooveContactStoreListener>(s => s.OnAuthenticationAndCertificationFlagsChanged(null, "grooveContact://hal"));
            component.Fire<IGrooveContactStoreListener>(s => s.OnIsHiddenChanged(null, "grooveContact://hal", false));
            component.Fire<IGrooveContactStoreListener>(s => s.OnIsReadChanged(null, "grooveContact://hal", true));

            Assert.Equal(new[]
            {
                "added grooveContact://ann Ann Ann B. True", "deleted grooveContact://bob Bob Bob C. False", "changed grooveContact://cy",
                "name grooveContact://cy Cy D.", "alias grooveContact://cy cyd", "flags grooveContact://dee",
                "hidden grooveContact://dee True", "read grooveContact://dee False",
                "I added grooveContact://eve Eve Eve F. False", "I deleted grooveContact://fay Fay Fay G. True", "I changed grooveContact://gus",
                "I name grooveContact://gus Gus H.", "I alias grooveContact://gus gush", "I flags grooveContact://hal",
                "I hidden grooveContact://hal False", "I read grooveContact://hal True",
            }, got);
            i.OnDisplayNameChanged -= onName;
            Assert.Equal(new[] { 4 }, component.ConnectionPoint(typeof(IGrooveContactStoreListener)).Unadvised);
            Assert.Equal(new[] { 1, 2, 3, 5, 6, 7, 8 }, component.ConnectionPoint(typeof(IGrooveContactStoreListener)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)d).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveContactStoreListener)).Cookies);
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)i).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(IGrooveContactStoreListener)).Cookies);
        }
    }
}
