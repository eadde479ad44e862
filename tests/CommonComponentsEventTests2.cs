/*
 * Checks that calls fired at each source of a component reach the handlers added through that
 * source's _Event wrapper, for the layout, list box, list view, script host, slider, splitter,
 * static and tab control sources. Each test builds a StandInComponent over the source types, adds
 * handlers through Events<T>(), fires with Fire<T>(), and records handler output in one list, so
 * arguments and order are checked by a single comparison. As the asserts show, each added handler
 * takes the next cookie at its source's connection point, counting from 1, and removing a handler
 * moves that cookie from Cookies to Unadvised. The tab control test also collects return values
 * and shows that a fire runs once for each advised sink. Disposing a wrapper that has handlers
 * empties Cookies and then throws PlatformNotSupportedException, while disposing one that never
 * had a handler does not throw.
 */
using System;
using System.Collections.Generic;
using GrooveCommonComponents;
using GrooveHostStandIn;
using GrooveUIFramework;
using Xunit;

namespace GrooveInterop.Tests
{
    // Layouts to tab control: each source of a GrooveCommonComponents component, fired through the project's own providers.
    public class CommonComponentsEventTests2
    {
        /// <summary>
        /// Two layout events per source; the changed handler is the second added on D, so it holds
        /// cookie 2.
        /// </summary>
        [Fact]
        public void LayoutEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveLayoutSink), typeof(IGrooveLayoutSink));
            var got = new List<string>();
            var d = component.Events<DGrooveLayoutSink_Event>();
            d.OnLayoutClose += name => got.Add("close " + name);
            // The second argument is a GrooveLayoutAction enum value and the third a string.
            DGrooveLayoutSink_OnLayoutChangedEventHandler onChanged = (name, action, detail) => got.Add($"changed {name} {action} {detail}");
            d.OnLayoutChanged += onChanged;
            var i = component.Events<IGrooveLayoutSink_Event>();
            i.OnLayoutClose += name => got.Add("I close " + name);
            i.OnLayoutChanged += (name, action, type) => got.Add($"I changed {name} {action} {type}");

            component.Fire<DGrooveLayoutSink>(s => s.OnLayoutClose("Main"));
            // Enum values print by member name in interpolation, so GrooveLayoutAction_Add appears
            // as that text in the record.
            component.Fire<DGrooveLayoutSink>(s => s.OnLayoutChanged("Main", GrooveLayoutAction.GrooveLayoutAction_Add, "Splitter1"));
            component.Fire<IGrooveLayoutSink>(s => s.OnLayoutClose("Side"));
            component.Fire<IGrooveLayoutSink>(s => s.OnLayoutChanged("Side", GrooveLayoutAction.GrooveLayoutAction_Remove, "Table"));

            Assert.Equal(new[]
            {
                "close Main", "changed Main GrooveLayoutAction_Add Splitter1",
                "I close Side", "I changed Side GrooveLayoutAction_Remove Table",
            }, got);
            // Removing onChanged unadvises cookie 2 and leaves the close handler on cookie 1.
            d.OnLayoutChanged -= onChanged;
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(DGrooveLayoutSink)).Unadvised);
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(DGrooveLayoutSink)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)i).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(IGrooveLayoutSink)).Cookies);
        }

        [Fact]
        public void ListBoxEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveListBoxSink), typeof(IGrooveListBoxSink));
            var got = new List<string>();
            var d = component.Events<DGrooveListBoxSink_Event>();
            d.OnSelectionChange += (name, item) => got.Add($"selection {name} {item}");
            d.OnListBoxDblClick += (name, item) => got.Add($"dblclick {name} {item}");
            var i = component.Events<IGrooveListBoxSink_Event>();
            IGrooveListBoxSink_OnSelectionChangeEventHandler onSelection = (name, item) => got.Add($"I selection {name} {item}");
            i.OnSelectionChange += onSelection;
            i.OnListBoxDblClick += (name, item) => got.Add($"I dblclick {name} {item}");

            // The list name and item text reach the handlers in parameter order.
            component.Fire<DGrooveListBoxSink>(s => s.OnSelectionChange("Members", "Ann"));
            component.Fire<DGrooveListBoxSink>(s => s.OnListBoxDblClick("Members", "Bob"));
            component.Fire<IGrooveListBoxSink>(s => s.OnSelectionChange("Tools", "Files"));
            component.Fire<IGrooveListBoxSink>(s => s.OnListBoxDblClick("Tools", "Notepad"));

            Assert.Equal(new[]
            {
                "selection Members Ann", "dblclick Members Bob",
                "I selection Tools Files", "I dblclick Tools Notepad",
            }, got);
            i.OnSelectionChange -= onSelection;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(IGrooveListBoxSink)).Unadvised);
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(IGrooveListBoxSink)).Cookies);
        }

        /// <summary>
        /// Seven list view events per source; the delete handler is the fourth added on D, so it
        /// holds cookie 4.
        /// </summary>
        [Fact]
        public void ListViewEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveListViewSink), typeof(IGrooveListViewSink));
            var got = new List<string>();
            var d = component.Events<DGrooveListViewSink_Event>();
            // Selection and check events carry a bool third argument, which the records print as
            // True or False.
            d.OnListViewSelectionChanged += (name, item, selected) => got.Add($"selected {name} {item} {selected}");
            d.OnListViewCheckChanged += (name, item, check) => got.Add($"checked {name} {item} {check}");
            d.OnListViewColumnClick += (name, column) => got.Add($"column {name} {column}");
            DGrooveListViewSink_OnListViewItemDeleteEventHandler onDelete = (name, item) => got.Add($"delete {name} {item}");
            d.OnListViewItemDelete += onDelete;
            d.OnListViewItemInserted += (name, item) => got.Add($"inserted {name} {item}");
            d.OnListViewItemActivated += (name, item) => got.Add($"activated {name} {item}");
            d.OnListViewItemDblClick += (name, item) => got.Add($"dblclick {name} {item}");
            var i = component.Events<IGrooveListViewSink_Event>();
            i.OnListViewSelectionChanged += (name, item, selected) => got.Add($"I selected {name} {item} {selected}");
            i.OnListViewCheckChanged += (name, item, check) => got.Add($"I checked {name} {item} {check}");
            i.OnListViewColumnClick += (name, column) => got.Add($"I column {name} {column}");
            i.OnListViewItemDelete += (name, item) => got.Add($"I delete {name} {item}");
            i.OnListViewItemInserted += (name, item) => got.Add($"I inserted {name} {item}");
            i.OnListViewItemActivated += (name, item) => got.Add($"I activated {name} {item}");
            i.OnListViewItemDblClick += (name, item) => got.Add($"I dblclick {name} {item}");

            component.Fire<DGrooveListViewSink>(s => s.OnListViewSelectionChanged("Files", 3, true));
            component.Fire<DGrooveListViewSink>(s => s.OnListViewCheckChanged("Files", 4, false));
            component.Fire<DGrooveListViewSink>(s => s.OnListViewColumnClick("Files", 2));
            component.Fire<DGrooveListViewSink>(s => s.OnListViewItemDelete("Files", 5));
            component.Fire<DGrooveListViewSink>(s => s.OnListViewItemInserted("Files", 6));
            component.Fire<DGrooveListViewSink>(s => s.OnListViewItemActivated("Files", 7));
            component.Fire<DGrooveListViewSink>(s => s.OnListViewItemDblClick("Files", 8));
            component.Fire<IGrooveListViewSink>(s => s.OnListViewSelectionChanged("Tasks", 13, false));
            component.Fire<IGrooveListViewSink>(s => s.OnListViewCheckChanged("Tasks", 14, true));
            component.Fire<IGrooveListViewSink>(s => s.OnListViewColumnClick("Tasks", 12));
            component.Fire<IGrooveListViewSink>(s => s.OnListViewItemDelete("Tasks", 15));
            component.Fire<IGrooveListViewSink>(s => s.OnListViewItemInserted("Tasks", 16));
            component.Fire<IGrooveListViewSink>(s => s.OnListViewItemActivated("Tasks", 17));
            component.Fire<IGrooveListViewSink>(s => s.OnListViewItemDblClick("Tasks", 18));

            Assert.Equal(new[]
            {
                "selected Files 3 True", "checked Files 4 False", "column Files 2", "delete Files 5",
                "inserted Files 6", "activated Files 7", "dblclick Files 8",
                "I selected Tasks 13 False", "I checked Tasks 14 True", "I column Tasks 12", "I delete Tasks 15",
                "I inserted Tasks 16", "I activated Tasks 17", "I dblclick Tasks 18",
            }, got);
            // Removing onDelete unadvises cookie 4 and leaves 1 to 3 and 5 to 7.
            d.OnListViewItemDelete -= onDelete;
            Assert.Equal(new[] { 4 }, component.ConnectionPoint(typeof(DGrooveListViewSink)).Unadvised);
            Assert.Equal(new[] { 1, 2, 3, 5, 6, 7 }, component.ConnectionPoint(typeof(DGrooveListViewSink)).Cookies);
        }

        /// <summary>
        /// A source with no handler added: no sink is ever advised, so no cookie is issued.
        /// </summary>
        [Fact]
        public void ScriptHostProviderDisposesWithNothingAdvised()
        {
            var component = new StandInComponent(typeof(DGrooveScriptHostEvents));
            // Typed explicitly as the wrapper interface before the cast to IDisposable below.
            DGrooveScriptHostEvents_Event events = component.Events<DGrooveScriptHostEvents_Event>();

            ((IDisposable)events).Dispose();

            // Both lists are empty afterwards, because nothing was advised and so nothing was
            // unadvised.
            var point = component.ConnectionPoint(typeof(DGrooveScriptHostEvents));
            Assert.Empty(point.Unadvised);
            Assert.Empty(point.Cookies);
        }

        /// <summary>
        /// The scroll event has no arguments; two handlers on the same D event take cookies 1 and
        /// 2.
        /// </summary>
        [Fact]
        public void SliderScrollReachesHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveSliderSink), typeof(IGrooveSliderSink));
            var got = new List<string>();
            var d = component.Events<DGrooveSliderSink_Event>();
            // Kept in a variable so this first handler can be removed while the second remains.
            DGrooveSliderSink_OnScrollEventHandler onScroll = () => got.Add("scroll");
            d.OnScroll += onScroll;
            d.OnScroll += () => got.Add("scroll again");
            component.Events<IGrooveSliderSink_Event>().OnScroll += () => got.Add("I scroll");

            // One D fire runs both D handlers in the order they were added, giving "scroll" then
            // "scroll again".
            component.Fire<DGrooveSliderSink>(s => s.OnScroll());
            component.Fire<IGrooveSliderSink>(s => s.OnScroll());

            Assert.Equal(new[] { "scroll", "scroll again", "I scroll" }, got);
            // Removing onScroll unadvises cookie 1 and leaves the second handler on cookie 2.
            d.OnScroll -= onScroll;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(DGrooveSliderSink)).Unadvised);
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(DGrooveSliderSink)).Cookies);
        }

        /// <summary>
        /// The splitter event carries a name and two size and size-type pairs; each record prints
        /// all five arguments in order.
        /// </summary>
        [Fact]
        public void SplitterDragEndReachesHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveSplitterSink), typeof(IGrooveSplitterSink));
            var got = new List<string>();
            // Added inline on the D source without keeping the wrapper.
            component.Events<DGrooveSplitterSink_Event>().OnSplitterDragEnd += (name, size1, type1, size2, type2) => got.Add($"drag {name} {size1} {type1} {size2} {type2}");
            var i = component.Events<IGrooveSplitterSink_Event>();
            IGrooveSplitterSink_OnSplitterDragEndEventHandler onDragEnd = (name, size1, type1, size2, type2) => got.Add($"I drag {name} {size1} {type1} {size2} {type2}");
            i.OnSplitterDragEnd += onDragEnd;
            i.OnSplitterDragEnd += (name, size1, type1, size2, type2) => got.Add("I second " + name);

            component.Fire<DGrooveSplitterSink>(s => s.OnSplitterDragEnd("Split1", 240, GrooveLayoutSizeType.GrooveLayoutSizeType_Pixels, 60, GrooveLayoutSizeType.GrooveLayoutSizeType_Percent));
            // A size of 0 paired with GrooveLayoutSizeType_Unconstrained still passes through and
            // prints as 0.
            component.Fire<IGrooveSplitterSink>(s => s.OnSplitterDragEnd("Split2", 30, GrooveLayoutSizeType.GrooveLayoutSizeType_Percent, 0, GrooveLayoutSizeType.GrooveLayoutSizeType_Unconstrained));

            Assert.Equal(new[]
            {
                "drag Split1 240 GrooveLayoutSizeType_Pixels 60 GrooveLayoutSizeType_Percent",
                "I drag Split2 30 GrooveLayoutSizeType_Percent 0 GrooveLayoutSizeType_Unconstrained", "I second Split2",
            }, got);
            i.OnSplitterDragEnd -= onDragEnd;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(IGrooveSplitterSink)).Unadvised);
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(IGrooveSplitterSink)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)i).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(IGrooveSplitterSink)).Cookies);
        }

        /// <summary>
        /// Two click events per source; onClick is the first handler added on D, so it holds cookie
        /// 1.
        /// </summary>
        [Fact]
        public void StaticClicksReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveStaticSink), typeof(IGrooveStaticSink));
            var got = new List<string>();
            var d = component.Events<DGrooveStaticSink_Event>();
            DGrooveStaticSink_OnClickEventHandler onClick = name => got.Add("click " + name);
            d.OnClick += onClick;
            d.OnDblClick += name => got.Add("dblclick " + name);
            var i = component.Events<IGrooveStaticSink_Event>();
            i.OnClick += name => got.Add("I click " + name);
            i.OnDblClick += name => got.Add("I dblclick " + name);

            // "Title" goes to D and "Status" to I, so the records show which source each call
            // reached.
            component.Fire<DGrooveStaticSink>(s => s.OnClick("Title"));
            component.Fire<DGrooveStaticSink>(s => s.OnDblClick("Title"));
            component.Fire<IGrooveStaticSink>(s => s.OnClick("Status"));
            component.Fire<IGrooveStaticSink>(s => s.OnDblClick("Status"));

            Assert.Equal(new[] { "click Title", "dblclick Title", "I click Status", "I dblclick Status" }, got);
            // Removing onClick unadvises cookie 1 and leaves the double-click handler on cookie 2.
            d.OnClick -= onClick;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(DGrooveStaticSink)).Unadvised);
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(DGrooveStaticSink)).Cookies);
        }

        /// <summary>
        /// Five tab events per source. OnInitTooltip returns a string while the others return
        /// nothing, so this test also checks what each sink returns for that call.
        /// </summary>
        [Fact]
        public void TabControlEventsReachHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveTabControlSink), typeof(IGrooveTabControlSink));
            var got = new List<string>();
            var d = component.Events<DGrooveTabControlSink_Event>();
            d.OnSelectionChanged += (tab, keys) => got.Add($"selected {tab} {keys}");
            // A statement lambda records the call and then returns the tip text, which Fire's
            // caller collects below.
            d.OnInitTooltip += tab => { got.Add("tooltip " + tab); return "Tip " + tab; };
            d.OnLClick += (tab, left, top, right, bottom) => got.Add($"lclick {tab} {left} {top} {right} {bottom}");
            d.OnRClick += (tab, left, top, right, bottom) => got.Add($"rclick {tab} {left} {top} {right} {bottom}");
            d.OnTabOrderChange += (tab, index) => got.Add($"order {tab} {index}");
            var i = component.Events<IGrooveTabControlSink_Event>();
            i.OnSelectionChanged += (tab, keys) => got.Add($"I selected {tab} {keys}");
            i.OnInitTooltip += tab => { got.Add("I tooltip " + tab); return "I tip " + tab; };
            // onLClick is the third handler added on I, so it holds cookie 3.
            IGrooveTabControlSink_OnLClickEventHandler onLClick = (tab, left, top, right, bottom) => got.Add($"I lclick {tab} {left} {top} {right} {bottom}");
            i.OnLClick += onLClick;
            i.OnRClick += (tab, left, top, right, bottom) => got.Add($"I rclick {tab} {left} {top} {right} {bottom}");
            i.OnTabOrderChange += (tab, index) => got.Add($"I order {tab} {index}");
            // Return values are kept apart from the call records so the two lists can be compared
            // separately.
            var replies = new List<string>();

            // The key state prints by its enum member name, for example
            // GrooveTabControlKeyState_Shift.
            component.Fire<DGrooveTabControlSink>(s => s.OnSelectionChanged("Files", GrooveTabControlKeyStates.GrooveTabControlKeyState_Shift));
            // Fire runs this lambda once for each of the five D sinks, so it adds five replies.
            // Only the second sink, which holds the tooltip handler, returns "Tip Files", giving
            // [null, "Tip Files", null, null, null].
            component.Fire<DGrooveTabControlSink>(s => replies.Add(s.OnInitTooltip("Files")));
            component.Fire<DGrooveTabControlSink>(s => s.OnLClick("Files", 1, 2, 3, 4));
            component.Fire<DGrooveTabControlSink>(s => s.OnRClick("Files", 5, 6, 7, 8));
            component.Fire<DGrooveTabControlSink>(s => s.OnTabOrderChange("Files", 2));
            component.Fire<IGrooveTabControlSink>(s => s.OnSelectionChanged("Chat", GrooveTabControlKeyStates.GrooveTabControlKeyState_Ctrl));
            component.Fire<IGrooveTabControlSink>(s => replies.Add(s.OnInitTooltip("Chat")));
            component.Fire<IGrooveTabControlSink>(s => s.OnLClick("Chat", 11, 12, 13, 14));
            component.Fire<IGrooveTabControlSink>(s => s.OnRClick("Chat", 15, 16, 17, 18));
            component.Fire<IGrooveTabControlSink>(s => s.OnTabOrderChange("Chat", 0));

            Assert.Equal(new[]
            {
                "selected Files GrooveTabControlKeyState_Shift", "tooltip Files", "lclick Files 1 2 3 4", "rclick Files 5 6 7 8", "order Files 2",
                "I selected Chat GrooveTabControlKeyState_Ctrl", "I tooltip Chat", "I lclick Chat 11 12 13 14", "I rclick Chat 15 16 17 18", "I order Chat 0",
            }, got);
            // Every sink answers the tooltip call; only the one holding that handler answers non-null.
            Assert.Equal(new[] { null, "Tip Files", null, null, null, null, "I tip Chat", null, null, null }, replies);
            // Removing onLClick unadvises cookie 3 and leaves 1, 2, 4 and 5.
            i.OnLClick -= onLClick;
            Assert.Equal(new[] { 3 }, component.ConnectionPoint(typeof(IGrooveTabControlSink)).Unadvised);
            Assert.Equal(new[] { 1, 2, 4, 5 }, component.ConnectionPoint(typeof(IGrooveTabControlSink)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)d).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveTabControlSink)).Cookies);
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)i).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(IGrooveTabControlSink)).Cookies);
        }
    }
}
