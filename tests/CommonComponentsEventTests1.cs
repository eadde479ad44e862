/*
 * Checks that calls fired at each source of a component reach the handlers added through that
 * source's _Event wrapper. The sources covered are the advanced button, artifact command, combo
 * box, contact list engine, unread mark, edit, header and image drop, each in its D-prefixed and
 * I-prefixed form. Every test builds a StandInComponent over the source types, adds handlers
 * through Events<T>(), fires calls with Fire<T>(), and writes each handler's output into one list,
 * so a single assertion checks both the arguments and the order. The asserts show that each added
 * handler takes the next cookie at its own source's connection point, counting from 1, and that
 * removing a handler moves its cookie from Cookies to Unadvised. Disposing a wrapper, or removing
 * the only handler a wrapper has left, empties Cookies and then throws
 * PlatformNotSupportedException.
 */
using System;
using System.Collections.Generic;
using GrooveCommonComponents;
using GrooveHostStandIn;
using GrooveMiscServices;
using GrooveStorageMgr;
using Xunit;

namespace GrooveInterop.Tests
{
    // Advanced button to image: each source of a GrooveCommonComponents component, fired through the project's own providers.
    public class CommonComponentsEventTests1
    {
        /// <summary>
        /// Empty element used only for its identity: the artifact test compares each received
        /// argument to a particular instance by reference, so two instances show which one a fire
        /// passed through.
        /// </summary>
        private sealed class Element : IGrooveElement { }

        /// <summary>
        /// Empty enumerator used the same way: the contact list test checks by reference which of
        /// two instances arrives at each handler.
        /// </summary>
        private sealed class UrlEnum : IGrooveBSTREnum { }

        /// <summary>
        /// Covers all four button events on both sources: delivery, the source each call stays on,
        /// removal of one handler, and disposal of each wrapper.
        /// </summary>
        [Fact]
        public void AdvancedButtonEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveAdvancedButtonListener), typeof(IGrooveAdvancedButtonListener));
            var got = new List<string>();
            var d = component.Events<DGrooveAdvancedButtonListener_Event>();
            // The test compares c with null, so each record ending in True shows that the null
            // command given to Fire arrives as null and is not replaced.
            d.OnEnterHover += c => got.Add("enter " + (c == null));
            d.OnLeaveHover += c => got.Add("leave " + (c == null));
            d.OnButtonDown += c => got.Add("down " + (c == null));
            d.OnButtonUp += c => got.Add("up " + (c == null));
            var i = component.Events<IGrooveAdvancedButtonListener_Event>();
            i.OnEnterHover += c => got.Add("I enter");
            // Held in a variable because removing it later needs this same delegate instance.
            IGrooveAdvancedButtonListener_OnLeaveHoverEventHandler onLeave = c => got.Add("I leave");
            i.OnLeaveHover += onLeave;
            i.OnButtonDown += c => got.Add("I down");
            i.OnButtonUp += c => got.Add("I up");

            // Only the four D handlers record anything for these fires, with no "I" entries, so a
            // fire reaches only the sinks advised at that type's connection point.
            component.Fire<DGrooveAdvancedButtonListener>(s => s.OnEnterHover(null));
            component.Fire<DGrooveAdvancedButtonListener>(s => s.OnLeaveHover(null));
            component.Fire<DGrooveAdvancedButtonListener>(s => s.OnButtonDown(null));
            component.Fire<DGrooveAdvancedButtonListener>(s => s.OnButtonUp(null));
            component.Fire<IGrooveAdvancedButtonListener>(s => s.OnButtonUp(null));
            component.Fire<IGrooveAdvancedButtonListener>(s => s.OnButtonDown(null));
            component.Fire<IGrooveAdvancedButtonListener>(s => s.OnLeaveHover(null));
            component.Fire<IGrooveAdvancedButtonListener>(s => s.OnEnterHover(null));

            Assert.Equal(new[]
            {
                "enter True", "leave True", "down True", "up True",
                "I up", "I down", "I leave", "I enter",
            }, got);
            i.OnLeaveHover -= onLeave;
            // Unadvised lists only the cookie just removed; the D point is untouched by this
            // removal.
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(IGrooveAdvancedButtonListener)).Unadvised);
            Assert.Equal(new[] { 1, 3, 4 }, component.ConnectionPoint(typeof(IGrooveAdvancedButtonListener)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)d).Dispose());
            // The D point's cookies are already empty even though Dispose threw, which shows the
            // unadvising finished before the failing step.
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveAdvancedButtonListener)).Cookies);
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)i).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(IGrooveAdvancedButtonListener)).Cookies);
        }

        /// <summary>
        /// Two handlers on one event each get their own sink and cookie, so a single fire produces
        /// one record per handler, in the order they were added.
        /// </summary>
        [Fact]
        public void ArtifactElementChangeReachesHandlersOfBothSources()
        {
            // Two element instances let each handler show by reference which argument reached it.
            var component = new StandInComponent(typeof(DGrooveArtifactCommandSink), typeof(IGrooveArtifactCommandSink));
            var got = new List<string>();
            var first = new Element();
            var second = new Element();
            var d = component.Events<DGrooveArtifactCommandSink_Event>();
            // onFirst is added first and takes cookie 1 at the D point; the unnamed lambda after
            // it takes cookie 2.
            DGrooveArtifactCommandSink_OnElementChangeEventHandler onFirst = e => got.Add("D first " + (e == first));
            d.OnElementChange += onFirst;
            d.OnElementChange += e => got.Add("D second " + (e == first));
            component.Events<IGrooveArtifactCommandSink_Event>().OnElementChange += e => got.Add("I " + (e == second));

            component.Fire<DGrooveArtifactCommandSink>(s => s.OnElementChange(first));
            component.Fire<IGrooveArtifactCommandSink>(s => s.OnElementChange(second));

            Assert.Equal(new[] { "D first True", "D second True", "I True" }, got);
            // Removing onFirst unadvises only cookie 1. The other handler on the same event keeps
            // cookie 2 and stays advised, and nothing throws because a handler remains.
            d.OnElementChange -= onFirst;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(DGrooveArtifactCommandSink)).Unadvised);
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(DGrooveArtifactCommandSink)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)d).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveArtifactCommandSink)).Cookies);
        }

        /// <summary>
        /// Six events per source, each with one handler, so D cookies run 1 to 6 in the order the
        /// handlers were added: selection, dropdown, closeup, edit, setfocus, killfocus.
        /// </summary>
        [Fact]
        public void ComboBoxEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveComboBoxSink), typeof(IGrooveComboBoxSink));
            var got = new List<string>();
            var d = component.Events<DGrooveComboBoxSink_Event>();
            d.OnSelectionChange += (id, label) => got.Add($"selection {id} {label}");
            d.OnDropDown += id => got.Add("dropdown " + id);
            d.OnComboBoxCloseUp += id => got.Add("closeup " + id);
            // The edit-change handler is the fourth added on D, so it holds cookie 4; it is kept
            // in a variable so it can be removed.
            DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler onEditChange = (id, text) => got.Add($"edit {id} {text}");
            d.OnComboBoxEditChange += onEditChange;
            d.OnComboBoxSetFocus += id => got.Add("setfocus " + id);
            d.OnComboBoxKillFocus += id => got.Add("killfocus " + id);
            var i = component.Events<IGrooveComboBoxSink_Event>();
            i.OnSelectionChange += (id, label) => got.Add($"I selection {id} {label}");
            i.OnDropDown += id => got.Add("I dropdown " + id);
            i.OnComboBoxCloseUp += id => got.Add("I closeup " + id);
            i.OnComboBoxEditChange += (id, text) => got.Add($"I edit {id} {text}");
            i.OnComboBoxSetFocus += id => got.Add("I setfocus " + id);
            i.OnComboBoxKillFocus += id => got.Add("I killfocus " + id);

            // The string arguments reach the handlers unchanged and in parameter order, for
            // example "fonts" then "Arial" becomes "selection fonts Arial".
            component.Fire<DGrooveComboBoxSink>(s => s.OnSelectionChange("fonts", "Arial"));
            component.Fire<DGrooveComboBoxSink>(s => s.OnDropDown("fonts"));
            component.Fire<DGrooveComboBoxSink>(s => s.OnComboBoxCloseUp("sizes"));
            component.Fire<DGrooveComboBoxSink>(s => s.OnComboBoxEditChange("sizes", "12"));
            component.Fire<DGrooveComboBoxSink>(s => s.OnComboBoxSetFocus("colors"));
            component.Fire<DGrooveComboBoxSink>(s => s.OnComboBoxKillFocus("styles"));
            component.Fire<IGrooveComboBoxSink>(s => s.OnSelectionChange("zoom", "150%"));
            component.Fire<IGrooveComboBoxSink>(s => s.OnDropDown("zoom"));
            component.Fire<IGrooveComboBoxSink>(s => s.OnComboBoxCloseUp("view"));
            component.Fire<IGrooveComboBoxSink>(s => s.OnComboBoxEditChange("view", "Details"));
            component.Fire<IGrooveComboBoxSink>(s => s.OnComboBoxSetFocus("sort"));
            component.Fire<IGrooveComboBoxSink>(s => s.OnComboBoxKillFocus("group"));

            Assert.Equal(new[]
            {
                "selection fonts Arial", "dropdown fonts", "closeup sizes", "edit sizes 12", "setfocus colors", "killfocus styles",
                "I selection zoom 150%", "I dropdown zoom", "I closeup view", "I edit view Details", "I setfocus sort", "I killfocus group",
            }, got);
            // Removing onEditChange unadvises cookie 4 and leaves 1, 2, 3, 5 and 6; no wrapper is
            // disposed in this test.
            d.OnComboBoxEditChange -= onEditChange;
            Assert.Equal(new[] { 4 }, component.ConnectionPoint(typeof(DGrooveComboBoxSink)).Unadvised);
            Assert.Equal(new[] { 1, 2, 3, 5, 6 }, component.ConnectionPoint(typeof(DGrooveComboBoxSink)).Cookies);
        }

        /// <summary>
        /// Two enumerator instances are fired in swapped roles on the two sources, so each handler
        /// proves which exact object it received.
        /// </summary>
        [Fact]
        public void ContactListEngineEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveContactStoreContactListEngineSink), typeof(IGrooveContactStoreContactListEngineSink));
            var got = new List<string>();
            var added = new UrlEnum();
            var deleted = new UrlEnum();
            var d = component.Events<DGrooveContactStoreContactListEngineSink_Event>();
            // urls == added compares references; the D source fires added to this event, so it
            // records True.
            d.OnMultipleContactsAdded += urls => got.Add("added " + (urls == added));
            d.OnMultipleContactsDeleted += urls => got.Add("deleted " + (urls == deleted));
            d.OnContactChanged += url => got.Add("changed " + url);
            var i = component.Events<IGrooveContactStoreContactListEngineSink_Event>();
            IGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler onAdded = urls => got.Add("I added " + (urls == deleted));
            i.OnMultipleContactsAdded += onAdded;
            i.OnMultipleContactsDeleted += urls => got.Add("I deleted " + (urls == added));
            i.OnContactChanged += url => got.Add("I changed " + url);

            component.Fire<DGrooveContactStoreContactListEngineSink>(s => s.OnMultipleContactsAdded(added));
            component.Fire<DGrooveContactStoreContactListEngineSink>(s => s.OnMultipleContactsDeleted(deleted));
            // The contact string passes through unchanged into the record.
            component.Fire<DGrooveContactStoreContactListEngineSink>(s => s.OnContactChanged("grooveContact://ann"));
            component.Fire<IGrooveContactStoreContactListEngineSink>(s => s.OnMultipleContactsAdded(deleted));
            component.Fire<IGrooveContactStoreContactListEngineSink>(s => s.OnMultipleContactsDeleted(added));
            component.Fire<IGrooveContactStoreContactListEngineSink>(s => s.OnContactChanged("grooveContact://bob"));

            Assert.Equal(new[]
            {
                "added True", "deleted True", "changed grooveContact://ann",
                "I added True", "I deleted True", "I changed grooveContact://bob",
            }, got);
            i.OnMultipleContactsAdded -= onAdded;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(IGrooveContactStoreContactListEngineSink)).Unadvised);
            Assert.Equal(new[] { 2, 3 }, component.ConnectionPoint(typeof(IGrooveContactStoreContactListEngineSink)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)i).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(IGrooveContactStoreContactListEngineSink)).Cookies);
        }

        [Fact]
        public void ContactListUnreadMarkChangeReachesHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveContactStoreContactListUnreadMarkListener), typeof(IGrooveContactStoreContactListUnreadMarkListener));
            var got = new List<string>();
            // Added inline without keeping the wrapper, so this D handler stays advised for the
            // rest of the test.
            component.Events<DGrooveContactStoreContactListUnreadMarkListener_Event>().OnUnreadMarkChanged += (url, mark) => got.Add($"D {url} {mark}");
            var i = component.Events<IGrooveContactStoreContactListUnreadMarkListener_Event>();
            IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler onFirst = (url, mark) => got.Add($"I first {url} {mark}");
            i.OnUnreadMarkChanged += onFirst;
            i.OnUnreadMarkChanged += (url, mark) => got.Add($"I second {url} {mark}");

            // The bool argument appears as True or False through string interpolation, which the
            // expected records match.
            component.Fire<DGrooveContactStoreContactListUnreadMarkListener>(s => s.OnUnreadMarkChanged("grooveContact://cy", true));
            component.Fire<IGrooveContactStoreContactListUnreadMarkListener>(s => s.OnUnreadMarkChanged("grooveContact://dee", false));

            Assert.Equal(new[] { "D grooveContact://cy True", "I first grooveContact://dee False", "I second grooveContact://dee False" }, got);
            // Removing onFirst unadvises cookie 1 and leaves cookie 2, the second handler for the
            // same event.
            i.OnUnreadMarkChanged -= onFirst;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(IGrooveContactStoreContactListUnreadMarkListener)).Unadvised);
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(IGrooveContactStoreContactListUnreadMarkListener)).Cookies);
        }

        /// <summary>
        /// Four events per source; the set-focus handler is the third added on D and so holds
        /// cookie 3.
        /// </summary>
        [Fact]
        public void EditEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveEditSink), typeof(IGrooveEditSink));
            var got = new List<string>();
            var d = component.Events<DGrooveEditSink_Event>();
            d.OnChange += name => got.Add("change " + name);
            d.OnReturn += name => got.Add("return " + name);
            DGrooveEditSink_OnSetFocusEventHandler onSetFocus = name => got.Add("setfocus " + name);
            d.OnSetFocus += onSetFocus;
            d.OnKillFocus += name => got.Add("killfocus " + name);
            var i = component.Events<IGrooveEditSink_Event>();
            i.OnChange += name => got.Add("I change " + name);
            i.OnReturn += name => got.Add("I return " + name);
            i.OnSetFocus += name => got.Add("I setfocus " + name);
            i.OnKillFocus += name => got.Add("I killfocus " + name);

            // Each D fire passes a different name, so the records show which call reached which
            // handler.
            component.Fire<DGrooveEditSink>(s => s.OnChange("subject"));
            component.Fire<DGrooveEditSink>(s => s.OnReturn("search"));
            component.Fire<DGrooveEditSink>(s => s.OnSetFocus("body"));
            component.Fire<DGrooveEditSink>(s => s.OnKillFocus("title"));
            component.Fire<IGrooveEditSink>(s => s.OnChange("url"));
            component.Fire<IGrooveEditSink>(s => s.OnReturn("filter"));
            component.Fire<IGrooveEditSink>(s => s.OnSetFocus("name"));
            component.Fire<IGrooveEditSink>(s => s.OnKillFocus("note"));

            Assert.Equal(new[]
            {
                "change subject", "return search", "setfocus body", "killfocus title",
                "I change url", "I return filter", "I setfocus name", "I killfocus note",
            }, got);
            // Removing onSetFocus unadvises cookie 3 and leaves 1, 2 and 4.
            d.OnSetFocus -= onSetFocus;
            Assert.Equal(new[] { 3 }, component.ConnectionPoint(typeof(DGrooveEditSink)).Unadvised);
            Assert.Equal(new[] { 1, 2, 4 }, component.ConnectionPoint(typeof(DGrooveEditSink)).Cookies);
        }

        /// <summary>
        /// Eight header events per source. OnHeaderEndTrack is the only one with a third width
        /// argument, and its handler is the fifth added on I, so it holds cookie 5.
        /// </summary>
        [Fact]
        public void HeaderEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveHeaderSink), typeof(IGrooveHeaderSink));
            var got = new List<string>();
            var d = component.Events<DGrooveHeaderSink_Event>();
            d.OnHeaderBeginDrag += (name, column) => got.Add($"begindrag {name} {column}");
            d.OnHeaderBeginTrack += (name, column) => got.Add($"begintrack {name} {column}");
            d.OnHeaderDividerDblClick += (name, column) => got.Add($"divider {name} {column}");
            d.OnHeaderEndDrag += (name, column) => got.Add($"enddrag {name} {column}");
            d.OnHeaderEndTrack += (name, column, width) => got.Add($"endtrack {name} {column} {width}");
            d.OnHeaderItemChanged += (name, column) => got.Add($"changed {name} {column}");
            d.OnHeaderItemClick += (name, column) => got.Add($"click {name} {column}");
            d.OnHeaderItemDblClick += (name, column) => got.Add($"dblclick {name} {column}");
            var i = component.Events<IGrooveHeaderSink_Event>();
            i.OnHeaderBeginDrag += (name, column) => got.Add($"I begindrag {name} {column}");
            i.OnHeaderBeginTrack += (name, column) => got.Add($"I begintrack {name} {column}");
            i.OnHeaderDividerDblClick += (name, column) => got.Add($"I divider {name} {column}");
            i.OnHeaderEndDrag += (name, column) => got.Add($"I enddrag {name} {column}");
            IGrooveHeaderSink_OnHeaderEndTrackEventHandler onEndTrack = (name, column, width) => got.Add($"I endtrack {name} {column} {width}");
            i.OnHeaderEndTrack += onEndTrack;
            i.OnHeaderItemChanged += (name, column) => got.Add($"I changed {name} {column}");
            i.OnHeaderItemClick += (name, column) => got.Add($"I click {name} {column}");
            i.OnHeaderItemDblClick += (name, column) => got.Add($"I dblclick {name} {column}");

            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderBeginDrag("files", 0));
            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderBeginTrack("files", 1));
            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderDividerDblClick("files", 2));
            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderEndDrag("files", 3));
            // The width 120 travels as the third argument and shows up as the last number in
            // "endtrack files 4 120".
            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderEndTrack("files", 4, 120));
            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderItemChanged("files", 5));
            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderItemClick("files", 6));
            component.Fire<DGrooveHeaderSink>(s => s.OnHeaderItemDblClick("files", 7));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderBeginDrag("mail", 10));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderBeginTrack("mail", 11));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderDividerDblClick("mail", 12));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderEndDrag("mail", 13));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderEndTrack("mail", 14, 300));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderItemChanged("mail", 15));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderItemClick("mail", 16));
            component.Fire<IGrooveHeaderSink>(s => s.OnHeaderItemDblClick("mail", 17));

            Assert.Equal(new[]
            {
                "begindrag files 0", "begintrack files 1", "divider files 2", "enddrag files 3",
                "endtrack files 4 120", "changed files 5", "click files 6", "dblclick files 7",
                "I begindrag mail 10", "I begintrack mail 11", "I divider mail 12", "I enddrag mail 13",
                "I endtrack mail 14 300", "I changed mail 15", "I click mail 16", "I dblclick mail 17",
            }, got);
            // Removing onEndTrack unadvises cookie 5 and leaves the seven others, 1 to 4 and 6 to
            // 8.
            i.OnHeaderEndTrack -= onEndTrack;
            Assert.Equal(new[] { 5 }, component.ConnectionPoint(typeof(IGrooveHeaderSink)).Unadvised);
            Assert.Equal(new[] { 1, 2, 3, 4, 6, 7, 8 }, component.ConnectionPoint(typeof(IGrooveHeaderSink)).Cookies);
        }

        /// <summary>
        /// Three events per source; the drop-file handler is the second added on D, so it holds
        /// cookie 2.
        /// </summary>
        [Fact]
        public void ImageDropFileEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveImageDropFileSink), typeof(IGrooveImageDropFileSink));
            var got = new List<string>();
            var d = component.Events<DGrooveImageDropFileSink_Event>();
            d.OnImageDropFileBegin += image => got.Add("begin " + image);
            DGrooveImageDropFileSink_OnImageDropFileEventHandler onDropFile = (image, path) => got.Add($"file {image} {path}");
            d.OnImageDropFile += onDropFile;
            d.OnImageDropFileEnd += image => got.Add("end " + image);
            var i = component.Events<IGrooveImageDropFileSink_Event>();
            i.OnImageDropFileBegin += element => got.Add("I begin " + element);
            i.OnImageDropFile += (element, path) => got.Add($"I file {element} {path}");
            i.OnImageDropFileEnd += element => got.Add("I end " + element);

            component.Fire<DGrooveImageDropFileSink>(s => s.OnImageDropFileBegin("logo"));
            // The path string reaches the handler unchanged as the second argument.
            component.Fire<DGrooveImageDropFileSink>(s => s.OnImageDropFile("logo", "/tmp/logo.png"));
            component.Fire<DGrooveImageDropFileSink>(s => s.OnImageDropFileEnd("logo"));
            component.Fire<IGrooveImageDropFileSink>(s => s.OnImageDropFileBegin("photo"));
            component.Fire<IGrooveImageDropFileSink>(s => s.OnImageDropFile("photo", "/tmp/photo.jpg"));
            component.Fire<IGrooveImageDropFileSink>(s => s.OnImageDropFileEnd("photo"));

            Assert.Equal(new[]
            {
                "begin logo", "file logo /tmp/logo.png", "end logo",
                "I begin photo", "I file photo /tmp/photo.jpg", "I end photo",
            }, got);
            // Removing onDropFile unadvises cookie 2 and leaves the begin and end handlers on 1
            // and 3.
            d.OnImageDropFile -= onDropFile;
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(DGrooveImageDropFileSink)).Unadvised);
            Assert.Equal(new[] { 1, 3 }, component.ConnectionPoint(typeof(DGrooveImageDropFileSink)).Cookies);
        }

        [Fact]
        public void LastRemovalOnAProviderThatBreaksWhileOthersRemainUnadvisesThenReleaseThrows()
        {
            var component = new StandInComponent(typeof(IGrooveAdvancedButtonListener));
            var events = component.Events<IGrooveAdvancedButtonListener_Event>();
            IGrooveAdvancedButtonListener_OnButtonDownEventHandler onDown = command => { };
            events.OnButtonDown += onDown;

            // The removal itself throws. The asserts after it show that cookie 1 was still
            // unadvised first, so the unadvising completes before the failing step.
            Assert.Throws<PlatformNotSupportedException>(() => events.OnButtonDown -= onDown);

            // Unadvised holds cookie 1 and Cookies is empty, the same end state Dispose leaves in
            // the other tests.
            var point = component.ConnectionPoint(typeof(IGrooveAdvancedButtonListener));
            Assert.Equal(new[] { 1 }, point.Unadvised);
            Assert.Empty(point.Cookies);
        }
    }
}
