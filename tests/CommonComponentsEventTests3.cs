/*
 * Checks that handlers attached through StandInComponent.Events<T>() receive exactly the arguments
 * passed to Fire<T>, for each pair of dispatch and custom source interfaces. Each test hooks
 * handlers from both sources into one shared list, fires every event of both sources and compares
 * the whole list, so argument values and ordering are checked together. Each added handler is
 * advised on its source's connection point under the next cookie, counted from 1 per point.
 * Removing a handler records its cookie in Unadvised and drops it from Cookies, and disposing a
 * provider leaves Cookies empty even though it throws. The last test shows that removing a handler
 * that was never added leaves every cookie and every dispatch in place.
 */
using System;
using System.Collections.Generic;
using GrooveCommonComponents;
using GrooveHostStandIn;
using GrooveMiscServices;
using GrooveUIFramework;
using Xunit;

namespace GrooveInterop.Tests
{
    // Timer to view container: each source of a GrooveCommonComponents component, fired through the project's own providers,
    // and the rules that these providers implement in their own way.
    public class CommonComponentsEventTests3
    {
        /// <summary>
        /// An empty implementation used only for identity. Handlers compare what they receive to
        /// this instance with ==, which is reference equality because the class overloads no
        /// operator. So True means the same object passed through Fire unchanged.
        /// </summary>
        private sealed class EventResult : IGrooveEventResult { }

        /// <summary>
        /// An empty layout type. Two separate instances let the layout test tell which argument
        /// reached which source's handlers.
        /// </summary>
        private sealed class Layout : IGrooveLayout { }

        [Fact]
        public void TimerEventsReachHandlersOfBothSources()
        {
            // One component exposes both source interfaces, and each has its own connection point,
            // looked up below with ConnectionPoint(type).
            var component = new StandInComponent(typeof(DGrooveTimerEvents), typeof(IGrooveTimerEvents));
            // Handlers of both sources append to this shared log, so the final assert checks
            // content and overall order at once.
            var got = new List<string>();
            // This is the provider for the dispatch source; its events advise sinks on the
            // DGrooveTimerEvents point.
            var d = component.Events<DGrooveTimerEvents_Event>();
            // The handler is kept in a variable so this same delegate instance can be removed
            // later; writing the lambda again would produce a different delegate.
            DGrooveTimerEvents_OnTimerEventHandler onFirst = name => got.Add("first " + name);
            // As the first handler added on this point, it is advised under cookie 1, and the next
            // line gets cookie 2.
            d.OnTimer += onFirst;
            d.OnTimer += name => got.Add("second " + name);
            // This handler goes to the other source's point, which counts its cookies separately,
            // so it does not shift the 1 and 2 above.
            component.Events<IGrooveTimerEvents_Event>().OnTimer += name => got.Add("I " + name);

            component.Fire<DGrooveTimerEvents>(s => s.OnTimer("autosave"));
            component.Fire<IGrooveTimerEvents>(s => s.OnTimer("refresh"));

            // Entries appear in firing order first, then in order of attachment within a single
            // event.
            Assert.Equal(new[] { "first autosave", "second autosave", "I refresh" }, got);
            // Removing the handler releases only its own cookie and leaves the other sink on this
            // point advised.
            d.OnTimer -= onFirst;
            // Unadvised records the cookie released by the removal, here the first handler's 1.
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(DGrooveTimerEvents)).Unadvised);
            // Cookies lists the sinks still advised, so only the second handler's 2 remains.
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(DGrooveTimerEvents)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)d).Dispose());
            // This runs after the exception was caught: the remaining cookie 2 is gone, so the
            // failure that follows the unadvise does not undo it.
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveTimerEvents)).Cookies);
        }

        [Fact]
        public void TreeCtrlEventsReachHandlersOfBothSources()
        {
            // These are the tree control sources: the two interfaces pass different kinds of
            // argument (identity URL and schema versus context and item) to events of the same
            // names.
            var component = new StandInComponent(typeof(DGrooveTreeCtrlSink), typeof(IGrooveTreeCtrlSink));
            var got = new List<string>();
            // One result object is passed to every event that takes one, so every r == result
            // below must print True.
            var result = new EventResult();
            var d = component.Events<DGrooveTreeCtrlSink_Event>();
            // Each event on the D provider gets exactly one handler, in this order, so cookies 1
            // to 8 follow these lines: expansion start is 1 and context menu is 8.
            d.OnTreeCtrlItemExpansionStart += (url, schema, order) => got.Add($"expand start {url} {schema} {order}");
            d.OnTreeCtrlItemExpansionEnd += (url, schema, order) => got.Add($"expand end {url} {schema} {order}");
            d.OnTreeCtrlLabelEditStart += (url, schema, label, r) => got.Add($"edit start {url} {schema} {label} {r == result}");
            d.OnTreeCtrlLabelEditEnd += (url, schema, label, r) => got.Add($"edit end {url} {schema} {label} {r == result}");
            d.OnTreeCtrlSelectionChangeStart += (url, schema, key, trigger, r) => got.Add($"select start {url} {schema} {key} {trigger} {r == result}");
            // As the sixth handler on the D point, this one holds cookie 6; it is kept in a
            // variable so it can be removed after the asserts.
            DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler onSelectEnd = (url, schema, key, trigger) => got.Add($"select end {url} {schema} {key} {trigger}");
            d.OnTreeCtrlSelectionChangeEnd += onSelectEnd;
            d.OnTreeCtrlDeleteItem += (url, schema) => got.Add($"delete {url} {schema}");
            d.OnTreeCtrlContextMenu += (url, schema, x, y) => got.Add($"menu {url} {schema} {x} {y}");
            var i = component.Events<IGrooveTreeCtrlSink_Event>();
            i.OnTreeCtrlItemExpansionStart += (context, item, order) => got.Add($"I expand start {context} {item} {order}");
            i.OnTreeCtrlItemExpansionEnd += (context, item, order) => got.Add($"I expand end {context} {item} {order}");
            i.OnTreeCtrlLabelEditStart += (context, item, name, r) => got.Add($"I edit start {context} {item} {name} {r == result}");
            i.OnTreeCtrlLabelEditEnd += (context, item, name, r) => got.Add($"I edit end {context} {item} {name} {r == result}");
            i.OnTreeCtrlSelectionChangeStart += (context, item, key, trigger, r) => got.Add($"I select start {context} {item} {key} {trigger} {r == result}");
            i.OnTreeCtrlSelectionChangeEnd += (context, item, key, trigger) => got.Add($"I select end {context} {item} {key} {trigger}");
            i.OnTreeCtrlDeleteItem += (context, item) => got.Add($"I delete {context} {item}");
            i.OnTreeCtrlContextMenu += (context, item, x, y) => got.Add($"I menu {context} {item} {x} {y}");

            // String interpolation formats enum arguments as their member names, as the expected
            // strings show.
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlItemExpansionStart("grooveIdentity://ann", "files", GrooveTreeCtrlExpandOrder.GrooveTreeCtrlExpandOrder_Expand));
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlItemExpansionEnd("grooveIdentity://ann", "files", GrooveTreeCtrlExpandOrder.GrooveTreeCtrlExpandOrder_Collapse));
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlLabelEditStart("grooveIdentity://ann", "files", "Drafts", result));
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlLabelEditEnd("grooveIdentity://ann", "files", "Final", result));
            // Selection start carries the key, the trigger and the result; the end event has no
            // result parameter.
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlSelectionChangeStart("grooveIdentity://bob", "notes", "key-1", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_ByMouse, result));
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlSelectionChangeEnd("grooveIdentity://bob", "notes", "key-2", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_ByKeyboard));
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlDeleteItem("grooveIdentity://cy", "sketch"));
            // Negative coordinates pass through unchanged and are checked below as 12 -7.
            component.Fire<DGrooveTreeCtrlSink>(s => s.OnTreeCtrlContextMenu("grooveIdentity://cy", "sketch", 12, -7));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlItemExpansionStart("ctx-1", "item-1", GrooveTreeCtrlExpandOrder.GrooveTreeCtrlExpandOrder_Toggle));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlItemExpansionEnd("ctx-1", "item-2", GrooveTreeCtrlExpandOrder.GrooveTreeCtrlExpandOrder_Expand));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlLabelEditStart("ctx-2", "item-3", "Old", result));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlLabelEditEnd("ctx-2", "item-3", "New", result));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlSelectionChangeStart("ctx-3", "item-4", "pk-4", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_Unknown, result));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlSelectionChangeEnd("ctx-3", "item-5", "pk-5", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_ByMouse));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlDeleteItem("ctx-4", "item-6"));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlContextMenu("ctx-4", "item-7", -300, 450));

            // Sixteen entries: eight per source in firing order, each event reaching its single
            // handler.
            Assert.Equal(new[]
            {
                "expand start grooveIdentity://ann files GrooveTreeCtrlExpandOrder_Expand", "expand end grooveIdentity://ann files GrooveTreeCtrlExpandOrder_Collapse",
                "edit start grooveIdentity://ann files Drafts True", "edit end grooveIdentity://ann files Final True",
                "select start grooveIdentity://bob notes key-1 GrooveSelectionChangeActionTrigger_ByMouse True",
                "select end grooveIdentity://bob notes key-2 GrooveSelectionChangeActionTrigger_ByKeyboard",
                "delete grooveIdentity://cy sketch", "menu grooveIdentity://cy sketch 12 -7",
                "I expand start ctx-1 item-1 GrooveTreeCtrlExpandOrder_Toggle", "I expand end ctx-1 item-2 GrooveTreeCtrlExpandOrder_Expand",
                "I edit start ctx-2 item-3 Old True", "I edit end ctx-2 item-3 New True",
                "I select start ctx-3 item-4 pk-4 GrooveSelectionChangeActionTrigger_Unknown True",
                "I select end ctx-3 item-5 pk-5 GrooveSelectionChangeActionTrigger_ByMouse",
                "I delete ctx-4 item-6", "I menu ctx-4 item-7 -300 450",
            }, got);
            // Only the sixth D handler is removed.
            d.OnTreeCtrlSelectionChangeEnd -= onSelectEnd;
            // The released cookie is 6, matching this handler's place in the order of adds.
            Assert.Equal(new[] { 6 }, component.ConnectionPoint(typeof(DGrooveTreeCtrlSink)).Unadvised);
            // Cookies are not renumbered: the remaining seven keep their values, leaving a gap at
            // 6.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 7, 8 }, component.ConnectionPoint(typeof(DGrooveTreeCtrlSink)).Cookies);
        }

        [Fact]
        public void TreeViewEventsReachHandlersOfBothSources()
        {
            // These are the tree view sources. Every event takes a first context argument, which
            // this test passes as null and the handlers ignore.
            var component = new StandInComponent(typeof(DGrooveTreeViewListener), typeof(IGrooveTreeViewListener));
            var got = new List<string>();
            var result = new EventResult();
            var d = component.Events<DGrooveTreeViewListener_Event>();
            d.OnTreeViewItemExpansionBegin += (c, id, order) => got.Add($"expand begin {id} {order}");
            d.OnTreeViewItemExpansionEnd += (c, id, order) => got.Add($"expand end {id} {order}");
            d.OnTreeViewLabelEditBegin += (c, id, label, r) => got.Add($"edit begin {id} {label} {r == result}");
            d.OnTreeViewLabelEditEnd += (c, id, label, r) => got.Add($"edit end {id} {label} {r == result}");
            d.OnTreeViewSelectionChangeBegin += (c, oldId, newId, trigger, r) => got.Add($"select begin {oldId} {newId} {trigger} {r == result}");
            d.OnTreeViewSelectionChangeEnd += (c, oldId, newId, trigger) => got.Add($"select end {oldId} {newId} {trigger}");
            d.OnTreeViewDeleteItem += (c, id) => got.Add("delete " + id);
            d.OnTreeViewContextMenu += (c, id, x, y) => got.Add($"menu {id} {x} {y}");
            var i = component.Events<IGrooveTreeViewListener_Event>();
            i.OnTreeViewItemExpansionBegin += (c, jid, order) => got.Add($"I expand begin {jid} {order}");
            i.OnTreeViewItemExpansionEnd += (c, jid, order) => got.Add($"I expand end {jid} {order}");
            i.OnTreeViewLabelEditBegin += (c, jid, name, r) => got.Add($"I edit begin {jid} {name} {r == result}");
            IGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler onEditEnd = (c, jid, name, r) => got.Add($"I edit end {jid} {name} {r == result}");
            i.OnTreeViewLabelEditEnd += onEditEnd;
            i.OnTreeViewSelectionChangeBegin += (c, jid, name, trigger, r) => got.Add($"I select begin {jid} {name} {trigger} {r == result}");
            i.OnTreeViewSelectionChangeEnd += (c, jid, name, trigger) => got.Add($"I select end {jid} {name} {trigger}");
            i.OnTreeViewDeleteItem += (c, jid) => got.Add("I delete " + jid);
            i.OnTreeViewContextMenu += (c, jid, x, y) => got.Add($"I menu {jid} {x} {y}");

            // Fire accepts the null context, and it reaches the handlers without error.
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewItemExpansionBegin(null, "node-1", GrooveTreeViewExpandOrder.GrooveTreeViewExpandOrder_Expand));
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewItemExpansionEnd(null, "node-1", GrooveTreeViewExpandOrder.GrooveTreeViewExpandOrder_Collapse));
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewLabelEditBegin(null, "node-2", "Inbox", result));
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewLabelEditEnd(null, "node-2", "Archive", result));
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewSelectionChangeBegin(null, "node-2", "node-3", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_ByKeyboard, result));
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewSelectionChangeEnd(null, "node-2", "node-3", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_ByMouse));
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewDeleteItem(null, "node-4"));
            component.Fire<DGrooveTreeViewListener>(s => s.OnTreeViewContextMenu(null, "node-5", 30, -2));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewItemExpansionBegin(null, "ann@example", GrooveTreeViewExpandOrder.GrooveTreeViewExpandOrder_Toggle));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewItemExpansionEnd(null, "bob@example", GrooveTreeViewExpandOrder.GrooveTreeViewExpandOrder_Expand));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewLabelEditBegin(null, "cy@example", "Cy", result));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewLabelEditEnd(null, "cy@example", "Cy D.", result));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewSelectionChangeBegin(null, "dee@example", "Dee", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_Unknown, result));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewSelectionChangeEnd(null, "eve@example", "Eve", GrooveSelectionChangeActionTrigger.GrooveSelectionChangeActionTrigger_ByKeyboard));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewDeleteItem(null, "fay@example"));
            component.Fire<IGrooveTreeViewListener>(s => s.OnTreeViewContextMenu(null, "gus@example", -1, 640));

            // Both label edit entries and both selection begin entries end in True because the
            // same result object reached each source.
            Assert.Equal(new[]
            {
                "expand begin node-1 GrooveTreeViewExpandOrder_Expand", "expand end node-1 GrooveTreeViewExpandOrder_Collapse",
                "edit begin node-2 Inbox True", "edit end node-2 Archive True",
                "select begin node-2 node-3 GrooveSelectionChangeActionTrigger_ByKeyboard True",
                "select end node-2 node-3 GrooveSelectionChangeActionTrigger_ByMouse", "delete node-4", "menu node-5 30 -2",
                "I expand begin ann@example GrooveTreeViewExpandOrder_Toggle", "I expand end bob@example GrooveTreeViewExpandOrder_Expand",
                "I edit begin cy@example Cy True", "I edit end cy@example Cy D. True",
                "I select begin dee@example Dee GrooveSelectionChangeActionTrigger_Unknown True",
                "I select end eve@example Eve GrooveSelectionChangeActionTrigger_ByKeyboard", "I delete fay@example", "I menu gus@example -1 640",
            }, got);
            i.OnTreeViewLabelEditEnd -= onEditEnd;
            // Cookie 4 is released.
            Assert.Equal(new[] { 4 }, component.ConnectionPoint(typeof(IGrooveTreeViewListener)).Unadvised);
            Assert.Equal(new[] { 1, 2, 3, 5, 6, 7, 8 }, component.ConnectionPoint(typeof(IGrooveTreeViewListener)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)i).Dispose());
            Assert.Empty(component.ConnectionPoint(typeof(IGrooveTreeViewListener)).Cookies);
        }

        [Fact]
        public void UICommandEventsReachHandlersOfBothSources()
        {
            // These are the command listener sources, whose events take one command object; every
            // call below passes null.
            var component = new StandInComponent(typeof(DGrooveUICommandListener), typeof(IGrooveUICommandListener));
            var got = new List<string>();
            var d = component.Events<DGrooveUICommandListener_Event>();
            // The handlers print whether the argument was null, so True shows that null arrives as
            // null.
            d.OnCommand += command => got.Add($"command {command == null}");
            d.OnUpdateCommandState += command => got.Add($"update {command == null}");
            var i = component.Events<IGrooveUICommandListener_Event>();
            IGrooveUICommandListener_OnCommandEventHandler onCommand = command => got.Add($"I command {command == null}");
            i.OnCommand += onCommand;
            i.OnUpdateCommandState += command => got.Add($"I update {command == null}");

            component.Fire<DGrooveUICommandListener>(s => s.OnCommand(null));
            component.Fire<DGrooveUICommandListener>(s => s.OnUpdateCommandState(null));
            component.Fire<IGrooveUICommandListener>(s => s.OnCommand(null));
            component.Fire<IGrooveUICommandListener>(s => s.OnUpdateCommandState(null));

            Assert.Equal(new[] { "command True", "update True", "I command True", "I update True" }, got);
            i.OnCommand -= onCommand;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(IGrooveUICommandListener)).Unadvised);
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(IGrooveUICommandListener)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)d).Dispose());
            // This test disposes d, not i, and checks only the D point.
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveUICommandListener)).Cookies);
        }

        [Fact]
        public void UICommandContainerEventsReachHandlersOfBothSources()
        {
            // The container listener sources add a container state event to the two command
            // events.
            var component = new StandInComponent(typeof(DGrooveUICommandContainerListener), typeof(IGrooveUICommandContainerListener));
            var got = new List<string>();
            var d = component.Events<DGrooveUICommandContainerListener_Event>();
            d.OnCommand += command => got.Add($"command {command == null}");
            // As the second of three D handlers, this one holds cookie 2.
            DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler onUpdate = command => got.Add($"update {command == null}");
            d.OnUpdateCommandState += onUpdate;
            // As the third D handler, this one holds cookie 3, which stays advised with 1 after
            // onUpdate is removed.
            d.OnUpdateContainerState += container => got.Add($"container {container == null}");
            var i = component.Events<IGrooveUICommandContainerListener_Event>();
            i.OnCommand += command => got.Add($"I command {command == null}");
            i.OnUpdateCommandState += command => got.Add($"I update {command == null}");
            i.OnUpdateContainerState += container => got.Add($"I container {container == null}");

            // Each of the six calls passes null, and each of the six handlers logs True.
            component.Fire<DGrooveUICommandContainerListener>(s => s.OnCommand(null));
            component.Fire<DGrooveUICommandContainerListener>(s => s.OnUpdateCommandState(null));
            component.Fire<DGrooveUICommandContainerListener>(s => s.OnUpdateContainerState(null));
            component.Fire<IGrooveUICommandContainerListener>(s => s.OnCommand(null));
            component.Fire<IGrooveUICommandContainerListener>(s => s.OnUpdateCommandState(null));
            component.Fire<IGrooveUICommandContainerListener>(s => s.OnUpdateContainerState(null));

            Assert.Equal(new[]
            {
                "command True", "update True", "container True",
                "I command True", "I update True", "I container True",
            }, got);
            d.OnUpdateCommandState -= onUpdate;
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(DGrooveUICommandContainerListener)).Unadvised);
            // Removing the middle handler leaves 1 and 3, again without renumbering.
            Assert.Equal(new[] { 1, 3 }, component.ConnectionPoint(typeof(DGrooveUICommandContainerListener)).Cookies);

            // Dispose Unadvises every sink still advised; the release after it throws on this platform.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)d).Dispose());
            // Both remaining cookies, 1 and 3, are cleared by the dispose that threw.
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveUICommandContainerListener)).Cookies);
        }

        [Fact]
        public void UICommandContainerSecondVersionEventsReachHandlersOfBothSources()
        {
            // These second container listener sources have command events that take the container
            // along with the command.
            var component = new StandInComponent(typeof(DGrooveUICommandContainerListener2), typeof(IGrooveUICommandContainerListener2));
            var got = new List<string>();
            var d = component.Events<DGrooveUICommandContainerListener2_Event>();
            // As the first D handler, this one holds cookie 1; it logs a null check of each
            // argument.
            DGrooveUICommandContainerListener2_OnCommand2EventHandler onCommand = (container, command) => got.Add($"command {container == null} {command == null}");
            d.OnCommand2 += onCommand;
            d.OnUpdateCommandState2 += (container, command) => got.Add($"update {container == null} {command == null}");
            d.OnUpdateContainerState2 += container => got.Add($"container {container == null}");
            var i = component.Events<IGrooveUICommandContainerListener2_Event>();
            i.OnCommand2 += (container, command) => got.Add($"I command {container == null} {command == null}");
            i.OnUpdateCommandState2 += (container, command) => got.Add($"I update {container == null} {command == null}");
            i.OnUpdateContainerState2 += container => got.Add($"I container {container == null}");

            // Both arguments are null, so the two True values in each command and update entry
            // come from the container and the command.
            component.Fire<DGrooveUICommandContainerListener2>(s => s.OnCommand2(null, null));
            component.Fire<DGrooveUICommandContainerListener2>(s => s.OnUpdateCommandState2(null, null));
            component.Fire<DGrooveUICommandContainerListener2>(s => s.OnUpdateContainerState2(null));
            component.Fire<IGrooveUICommandContainerListener2>(s => s.OnCommand2(null, null));
            component.Fire<IGrooveUICommandContainerListener2>(s => s.OnUpdateCommandState2(null, null));
            component.Fire<IGrooveUICommandContainerListener2>(s => s.OnUpdateContainerState2(null));

            Assert.Equal(new[]
            {
                "command True True", "update True True", "container True",
                "I command True True", "I update True True", "I container True",
            }, got);
            d.OnCommand2 -= onCommand;
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(DGrooveUICommandContainerListener2)).Unadvised);
            // After the removal, the D point keeps 2 and 3; this test ends without disposing
            // either provider.
            Assert.Equal(new[] { 2, 3 }, component.ConnectionPoint(typeof(DGrooveUICommandContainerListener2)).Cookies);
        }

        [Fact]
        public void ViewContainerLayoutUpdateReachesHandlersOfBothSources()
        {
            var component = new StandInComponent(typeof(DGrooveViewContainerLayoutUpdateListener), typeof(IGrooveViewContainerLayoutUpdateListener));
            var got = new List<string>();
            var first = new Layout();
            var second = new Layout();
            component.Events<DGrooveViewContainerLayoutUpdateListener_Event>().OnViewContainerSetLayout += (name, layout) => got.Add($"{name} {layout == first}");
            var i = component.Events<IGrooveViewContainerLayoutUpdateListener_Event>();
            IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler onFirst = (url, layout) => got.Add($"I first {url} {layout == second}");
            i.OnViewContainerSetLayout += onFirst;
            i.OnViewContainerSetLayout += (url, layout) => got.Add($"I second {url} {layout == second}");

            component.Fire<DGrooveViewContainerLayoutUpdateListener>(s => s.OnViewContainerSetLayout("main", first));
            component.Fire<IGrooveViewContainerLayoutUpdateListener>(s => s.OnViewContainerSetLayout("grooveViewContainer://tool/side", second));

            Assert.Equal(new[] { "main True", "I first grooveViewContainer://tool/side True", "I second grooveViewContainer://tool/side True" }, got);
            i.OnViewContainerSetLayout -= onFirst;
            // Removing onFirst releases cookie 1, even though both handlers belong to the same
            // event.
            Assert.Equal(new[] { 1 }, component.ConnectionPoint(typeof(IGrooveViewContainerLayoutUpdateListener)).Unadvised);
            // The other handler on that event stays advised under 2.
            Assert.Equal(new[] { 2 }, component.ConnectionPoint(typeof(IGrooveViewContainerLayoutUpdateListener)).Cookies);
        }

        // The I tree ctrl provider declares real events whose remove bodies walk the helpers with a
        // while loop: an unknown handler passes helpers of this and of another event untouched.
        [Fact]
        public void RemovingAHandlerNeverAddedFromAnEventBodyChangesNothing()
        {
            var component = new StandInComponent(typeof(IGrooveTreeCtrlSink));
            var events = component.Events<IGrooveTreeCtrlSink_Event>();
            var got = new List<string>();
            // This handler takes cookie 1, on a different event from the one the removal targets.
            events.OnTreeCtrlContextMenu += (context, item, x, y) => got.Add($"menu {item}");
            // This handler takes cookie 2, on the same event as the removal but as a different
            // delegate.
            events.OnTreeCtrlDeleteItem += (context, item) => got.Add("delete " + item);

            // This new lambda was never added, so it matches neither the helper of this event nor
            // the helper of the context menu event.
            events.OnTreeCtrlDeleteItem -= (context, item) => got.Add("other " + item);
            // Both events still fire after the removal, which shows that neither helper was
            // dropped.
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlContextMenu("ctx", "item-1", 1, 2));
            component.Fire<IGrooveTreeCtrlSink>(s => s.OnTreeCtrlDeleteItem("ctx", "item-2"));

            var point = component.ConnectionPoint(typeof(IGrooveTreeCtrlSink));
            // The unmatched removal released no cookie.
            Assert.Empty(point.Unadvised);
            // Both cookies remain under their original numbers.
            Assert.Equal(new[] { 1, 2 }, point.Cookies);
            // Each handler ran exactly once, for its own event.
            Assert.Equal(new[] { "menu item-1", "delete item-2" }, got);
        }
    }
}
