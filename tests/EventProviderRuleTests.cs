using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using GrooveContactServices;
using GrooveHostStandIn;
using GrooveUIFramework;
using Xunit;

namespace GrooveInterop.Tests
{
    // The rules that every event job rests on, each once, on providers of different styles.
    public class EventProviderRuleTests
    {
        [Fact]
        public void RemovingOneOfTwoHandlersUnadvisesOnlyItsCookie()
        {
            var component = new StandInComponent(typeof(DGrooveContactStoreListener));
            var events = component.Events<DGrooveContactStoreListener_Event>();
            var point = component.ConnectionPoint(typeof(DGrooveContactStoreListener));
            var got = new List<string>();
            DGrooveContactStoreListener_OnIsReadChangedEventHandler first = (store, contact, read) => got.Add("first " + contact);
            events.OnIsReadChanged += first;
            events.OnIsReadChanged += (store, contact, read) => got.Add("second " + contact);
            Assert.Equal(new[] { 1, 2 }, point.Cookies);

            events.OnIsReadChanged -= first;
            component.Fire<DGrooveContactStoreListener>(s => s.OnIsReadChanged(null, "grooveContact://ann", true));

            Assert.Equal(new[] { 1 }, point.Unadvised);
            Assert.Equal(new[] { 2 }, point.Cookies);
            Assert.Equal(new[] { "second grooveContact://ann" }, got);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            var component = new StandInComponent(typeof(IGrooveWindowManagerListener));
            var events = component.Events<IGrooveWindowManagerListener_Event>();
            var got = new List<bool>();
            events.OnModalWindowDisplayed += value => got.Add(value);

            events.OnModalWindowDisplayed -= value => got.Add(!value);
            component.Fire<IGrooveWindowManagerListener>(s => s.OnModalWindowDisplayed(true));

            var point = component.ConnectionPoint(typeof(IGrooveWindowManagerListener));
            Assert.Empty(point.Unadvised);
            Assert.Equal(new[] { 1 }, point.Cookies);
            Assert.Equal(new[] { true }, got);
        }

        [Fact]
        public void AddOnAComponentWithoutTheSourceFailsAndTriesAgain()
        {
            var component = new StandInComponent(typeof(DGrooveContactStoreListener));
            var events = component.Events<IGrooveContactStoreListener_Event>();
            IGrooveContactStoreListener_OnContactChangedEventHandler handler = (store, contact) => { };

            var first = Assert.Throws<COMException>(() => events.OnContactChanged += handler);
            var second = Assert.Throws<COMException>(() => events.OnContactChanged += handler);

            Assert.Equal(StandInComponent.CONNECT_E_NOCONNECTION, first.ErrorCode);
            Assert.Equal(StandInComponent.CONNECT_E_NOCONNECTION, second.ErrorCode);
            Assert.Empty(component.ConnectionPoint(typeof(DGrooveContactStoreListener)).Cookies);
        }

        [Fact]
        public void LastRemovalUnadvisesThenReleaseThrows()
        {
            var component = new StandInComponent(typeof(DGrooveWindowListener2));
            var events = component.Events<DGrooveWindowListener2_Event>();
            DGrooveWindowListener2_OnWindowMovedEventHandler onMoved = (window, x, y) => { };
            events.OnWindowMoved += onMoved;

            Assert.Throws<PlatformNotSupportedException>(() => events.OnWindowMoved -= onMoved);

            var point = component.ConnectionPoint(typeof(DGrooveWindowListener2));
            Assert.Equal(new[] { 1 }, point.Unadvised);
            Assert.Empty(point.Cookies);
        }

        [Fact]
        public void SinkMethodWithoutHandlerReturnsDefault()
        {
            var window = new StandInComponent(typeof(IGrooveWindowListener2));
            window.Events<IGrooveWindowListener2_Event>().OnWindowShow2 += (w, command) => { };
            var dropTarget = new StandInComponent(typeof(DGrooveDropTargetEvents));
            dropTarget.Events<DGrooveDropTargetEvents_Event>().OnDragLeave += () => { };
            var closing = new List<bool>();
            var dragEnter = new List<int>();

            window.Fire<IGrooveWindowListener2>(s => closing.Add(s.OnWindowClosing2(null, true)));
            dropTarget.Fire<DGrooveDropTargetEvents>(s => dragEnter.Add(s.OnDragEnter(1, 10, 20)));

            Assert.Equal(new[] { false }, closing);
            Assert.Equal(new[] { 0 }, dragEnter);
        }
    }
}
