// The providers' event members, forwarding to their add_/remove_ methods, and Dispose's Finalize.
using System.Runtime.InteropServices;
using GrooveUIFramework;

namespace GrooveCommonComponents
{
    // Dispose's cleanup for the providers of this library: Unadvises every sink still connected,
    // then releases the connection point and forgets it, so that the next add starts again.
    internal static class EventProviderCleanup
    {
        /// <summary>
        /// Takes the two fields by ref, so the null assignments at the end land in the calling
        /// provider's own fields rather than in copies. cookieOf turns one list entry into the int
        /// cookie passed to Unadvise. Each caller supplies a lambda that casts to its own
        /// sink-helper type, so an entry of any other type raises InvalidCastException inside the
        /// loop.
        /// </summary>
        internal static void Release(ref System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint, ref System.Collections.ArrayList sinkHelpers, System.Func<object, int> cookieOf)
        {
            // A null connection point ends the call with both fields untouched. Because the end of
            // this method sets the field to null, a second call on the same provider returns here
            // without doing anything.
            if (connectionPoint == null) return;
            // Walks sinkHelpers in list order: helpers holding cookies 1, 2 and 5 give
            // Unadvise(1), Unadvise(2), Unadvise(5). An empty list skips the loop. The loop needs
            // sinkHelpers to be non-null whenever connectionPoint is set. Unadvise on the ComTypes
            // interface throws on a failing HRESULT, and then the remaining helpers, the release
            // and both null assignments are skipped.
            foreach (object helper in sinkHelpers) connectionPoint.Unadvise(cookieOf(helper));
            // Unadvise must come first because it needs the live connection point.
            // ReleaseComObject then decrements the runtime callable wrapper's reference count, and
            // once that count reaches zero the wrapper lets go of the COM object.
            Marshal.ReleaseComObject(connectionPoint);
            // Clearing the field through ref makes the null check above turn later calls into
            // no-ops. It also leaves the caller's field null rather than pointing at a released
            // wrapper.
            connectionPoint = null;
            // The helper list is dropped together with the connection point, so after a completed
            // cleanup both fields are null. The ArrayList itself is not emptied, only unreferenced
            // by this field.
            sinkHelpers = null;
        }
    }

    internal sealed partial class DGrooveArtifactCommandSink_EventProvider
    {
        /// <summary>
        /// Explicit interface implementation, so this event is reachable only through a
        /// DGrooveArtifactCommandSink_Event reference. A += there runs the add accessor, which
        /// hands the caller's delegate unchanged to add_OnElementChange, and -= hands it to
        /// remove_OnElementChange. Whatever registration or connection work happens is done in
        /// those two methods, not here.
        /// </summary>
        event DGrooveArtifactCommandSink_OnElementChangeEventHandler DGrooveArtifactCommandSink_Event.OnElementChange { add { add_OnElementChange(value); } remove { remove_OnElementChange(value); } }
    }

    internal sealed partial class IGrooveComboBoxSink_EventProvider
    {
        /// <summary>
        /// The six events here share one pattern. Each is an explicit IGrooveComboBoxSink_Event
        /// member whose add and remove accessors forward value to the same-named add_ and remove_
        /// method. The delegate type must match the interface event's type exactly for the explicit
        /// implementation to bind.
        /// </summary>
        event IGrooveComboBoxSink_OnSelectionChangeEventHandler IGrooveComboBoxSink_Event.OnSelectionChange { add { add_OnSelectionChange(value); } remove { remove_OnSelectionChange(value); } }
        event IGrooveComboBoxSink_OnDropDownEventHandler IGrooveComboBoxSink_Event.OnDropDown { add { add_OnDropDown(value); } remove { remove_OnDropDown(value); } }
        event IGrooveComboBoxSink_OnComboBoxCloseUpEventHandler IGrooveComboBoxSink_Event.OnComboBoxCloseUp { add { add_OnComboBoxCloseUp(value); } remove { remove_OnComboBoxCloseUp(value); } }
        event IGrooveComboBoxSink_OnComboBoxEditChangeEventHandler IGrooveComboBoxSink_Event.OnComboBoxEditChange { add { add_OnComboBoxEditChange(value); } remove { remove_OnComboBoxEditChange(value); } }
        event IGrooveComboBoxSink_OnComboBoxSetFocusEventHandler IGrooveComboBoxSink_Event.OnComboBoxSetFocus { add { add_OnComboBoxSetFocus(value); } remove { remove_OnComboBoxSetFocus(value); } }
        event IGrooveComboBoxSink_OnComboBoxKillFocusEventHandler IGrooveComboBoxSink_Event.OnComboBoxKillFocus { add { add_OnComboBoxKillFocus(value); } remove { remove_OnComboBoxKillFocus(value); } }

        /// <summary>
        /// A private, parameterless method. Its whole job is handing this provider's connection
        /// point, helper list and cookie reader to EventProviderCleanup.Release.
        /// </summary>
        void Finalize()
        {
            // lock(this) keeps any other code that locks this instance from seeing the connection
            // point released while the field is still set. The lambda casts each list entry to
            // IGrooveComboBoxSink_SinkHelper and reads m_dwCookie, so m_aEventSinkHelpers may hold
            // only that helper type here.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveComboBoxSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveListViewSink_EventProvider
    {
        /// <summary>
        /// These seven explicit DGrooveListViewSink_Event members have no backing field. Inside
        /// this class the events cannot be raised or tested for null by name; all state lives
        /// behind add_ and remove_ methods with matching names.
        /// </summary>
        event DGrooveListViewSink_OnListViewSelectionChangedEventHandler DGrooveListViewSink_Event.OnListViewSelectionChanged { add { add_OnListViewSelectionChanged(value); } remove { remove_OnListViewSelectionChanged(value); } }
        event DGrooveListViewSink_OnListViewCheckChangedEventHandler DGrooveListViewSink_Event.OnListViewCheckChanged { add { add_OnListViewCheckChanged(value); } remove { remove_OnListViewCheckChanged(value); } }
        event DGrooveListViewSink_OnListViewColumnClickEventHandler DGrooveListViewSink_Event.OnListViewColumnClick { add { add_OnListViewColumnClick(value); } remove { remove_OnListViewColumnClick(value); } }
        event DGrooveListViewSink_OnListViewItemDeleteEventHandler DGrooveListViewSink_Event.OnListViewItemDelete { add { add_OnListViewItemDelete(value); } remove { remove_OnListViewItemDelete(value); } }
        event DGrooveListViewSink_OnListViewItemInsertedEventHandler DGrooveListViewSink_Event.OnListViewItemInserted { add { add_OnListViewItemInserted(value); } remove { remove_OnListViewItemInserted(value); } }
        event DGrooveListViewSink_OnListViewItemActivatedEventHandler DGrooveListViewSink_Event.OnListViewItemActivated { add { add_OnListViewItemActivated(value); } remove { remove_OnListViewItemActivated(value); } }
        event DGrooveListViewSink_OnListViewItemDblClickEventHandler DGrooveListViewSink_Event.OnListViewItemDblClick { add { add_OnListViewItemDblClick(value); } remove { remove_OnListViewItemDblClick(value); } }

        void Finalize()
        {
            // Runs the shared release under the instance lock. The cast to
            // DGrooveListViewSink_SinkHelper ties this provider's helper list to that one type,
            // and a foreign entry would stop the unadvise loop with InvalidCastException.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveListViewSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveUICommandContainerListener2_EventProvider
    {
        /// <summary>
        /// Three explicit DGrooveUICommandContainerListener2_Event members. Subscribing with +=
        /// through the interface reaches add_OnCommand2, add_OnUpdateCommandState2 or
        /// add_OnUpdateContainerState2 with the handler as given.
        /// </summary>
        event DGrooveUICommandContainerListener2_OnCommand2EventHandler DGrooveUICommandContainerListener2_Event.OnCommand2 { add { add_OnCommand2(value); } remove { remove_OnCommand2(value); } }
        event DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler DGrooveUICommandContainerListener2_Event.OnUpdateCommandState2 { add { add_OnUpdateCommandState2(value); } remove { remove_OnUpdateCommandState2(value); } }
        event DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler DGrooveUICommandContainerListener2_Event.OnUpdateContainerState2 { add { add_OnUpdateContainerState2(value); } remove { remove_OnUpdateContainerState2(value); } }

        void Finalize()
        {
            // Because C# lock is built on Monitor, which is reentrant, code on this same thread
            // that locks this instance again during an Unadvise call does not deadlock. Code on
            // other threads waits until Release returns.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveUICommandContainerListener2_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveViewContainerLayoutUpdateListener_EventProvider
    {
        /// <summary>
        /// The only event in this block. add and remove forward to add_OnViewContainerSetLayout and
        /// remove_OnViewContainerSetLayout with no checks of their own.
        /// </summary>
        event DGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler DGrooveViewContainerLayoutUpdateListener_Event.OnViewContainerSetLayout { add { add_OnViewContainerSetLayout(value); } remove { remove_OnViewContainerSetLayout(value); } }

        void Finalize()
        {
            // Cookies come from DGrooveViewContainerLayoutUpdateListener_SinkHelper.m_dwCookie. If
            // m_ConnectionPoint is already null, Release returns at once and the helper list is
            // left as it is.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveViewContainerLayoutUpdateListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveListViewSink_EventProvider
    {
        /// <summary>
        /// Seven explicit IGrooveListViewSink_Event members, matching the DGrooveListViewSink_Event
        /// set above event for event. Each has its own delegate type and its own add_ and remove_
        /// target.
        /// </summary>
        event IGrooveListViewSink_OnListViewSelectionChangedEventHandler IGrooveListViewSink_Event.OnListViewSelectionChanged { add { add_OnListViewSelectionChanged(value); } remove { remove_OnListViewSelectionChanged(value); } }
        event IGrooveListViewSink_OnListViewCheckChangedEventHandler IGrooveListViewSink_Event.OnListViewCheckChanged { add { add_OnListViewCheckChanged(value); } remove { remove_OnListViewCheckChanged(value); } }
        event IGrooveListViewSink_OnListViewColumnClickEventHandler IGrooveListViewSink_Event.OnListViewColumnClick { add { add_OnListViewColumnClick(value); } remove { remove_OnListViewColumnClick(value); } }
        event IGrooveListViewSink_OnListViewItemDeleteEventHandler IGrooveListViewSink_Event.OnListViewItemDelete { add { add_OnListViewItemDelete(value); } remove { remove_OnListViewItemDelete(value); } }
        event IGrooveListViewSink_OnListViewItemInsertedEventHandler IGrooveListViewSink_Event.OnListViewItemInserted { add { add_OnListViewItemInserted(value); } remove { remove_OnListViewItemInserted(value); } }
        event IGrooveListViewSink_OnListViewItemActivatedEventHandler IGrooveListViewSink_Event.OnListViewItemActivated { add { add_OnListViewItemActivated(value); } remove { remove_OnListViewItemActivated(value); } }
        event IGrooveListViewSink_OnListViewItemDblClickEventHandler IGrooveListViewSink_Event.OnListViewItemDblClick { add { add_OnListViewItemDblClick(value); } remove { remove_OnListViewItemDblClick(value); } }

        void Finalize()
        {
            // If Unadvise throws for one helper, the exception leaves this method. The lock is
            // still released, because lock exits in a finally, but m_ConnectionPoint and
            // m_aEventSinkHelpers keep their old values.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveListViewSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveTreeViewListener_EventProvider
    {
        /// <summary>
        /// Eight explicit DGrooveTreeViewListener_Event members, from OnTreeViewItemExpansionBegin
        /// through OnTreeViewContextMenu. Each accessor is a single forwarding call, so handler
        /// order and duplicate handling are decided by the add_ and remove_ methods.
        /// </summary>
        event DGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler DGrooveTreeViewListener_Event.OnTreeViewItemExpansionBegin { add { add_OnTreeViewItemExpansionBegin(value); } remove { remove_OnTreeViewItemExpansionBegin(value); } }
        event DGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler DGrooveTreeViewListener_Event.OnTreeViewItemExpansionEnd { add { add_OnTreeViewItemExpansionEnd(value); } remove { remove_OnTreeViewItemExpansionEnd(value); } }
        event DGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler DGrooveTreeViewListener_Event.OnTreeViewLabelEditBegin { add { add_OnTreeViewLabelEditBegin(value); } remove { remove_OnTreeViewLabelEditBegin(value); } }
        event DGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler DGrooveTreeViewListener_Event.OnTreeViewLabelEditEnd { add { add_OnTreeViewLabelEditEnd(value); } remove { remove_OnTreeViewLabelEditEnd(value); } }
        event DGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler DGrooveTreeViewListener_Event.OnTreeViewSelectionChangeBegin { add { add_OnTreeViewSelectionChangeBegin(value); } remove { remove_OnTreeViewSelectionChangeBegin(value); } }
        event DGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler DGrooveTreeViewListener_Event.OnTreeViewSelectionChangeEnd { add { add_OnTreeViewSelectionChangeEnd(value); } remove { remove_OnTreeViewSelectionChangeEnd(value); } }
        event DGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler DGrooveTreeViewListener_Event.OnTreeViewDeleteItem { add { add_OnTreeViewDeleteItem(value); } remove { remove_OnTreeViewDeleteItem(value); } }
        event DGrooveTreeViewListener_OnTreeViewContextMenuEventHandler DGrooveTreeViewListener_Event.OnTreeViewContextMenu { add { add_OnTreeViewContextMenu(value); } remove { remove_OnTreeViewContextMenu(value); } }

        void Finalize()
        {
            // Unadvises every DGrooveTreeViewListener_SinkHelper in list order, releases the
            // connection point and nulls both fields. After one completed run, a repeat run finds
            // m_ConnectionPoint null and does nothing.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveTreeViewListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveLayoutSink_EventProvider
    {
        /// <summary>
        /// Two explicit DGrooveLayoutSink_Event members. OnLayoutClose and OnLayoutChanged forward
        /// to their own add_ and remove_ pairs.
        /// </summary>
        event DGrooveLayoutSink_OnLayoutCloseEventHandler DGrooveLayoutSink_Event.OnLayoutClose { add { add_OnLayoutClose(value); } remove { remove_OnLayoutClose(value); } }
        event DGrooveLayoutSink_OnLayoutChangedEventHandler DGrooveLayoutSink_Event.OnLayoutChanged { add { add_OnLayoutChanged(value); } remove { remove_OnLayoutChanged(value); } }

        void Finalize()
        {
            // The cookie reader casts to DGrooveLayoutSink_SinkHelper. An empty helper list skips
            // every Unadvise and goes straight to releasing the connection point.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveLayoutSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveTimerEvents_EventProvider
    {
        /// <summary>
        /// The only IGrooveTimerEvents_Event member. A handler subscribed through the interface
        /// goes to add_OnTimer, and unsubscribing passes the same delegate to remove_OnTimer.
        /// </summary>
        event IGrooveTimerEvents_OnTimerEventHandler IGrooveTimerEvents_Event.OnTimer { add { add_OnTimer(value); } remove { remove_OnTimer(value); } }

        void Finalize()
        {
            // Same release sequence, with cookies read from IGrooveTimerEvents_SinkHelper. For
            // helpers holding cookies 3 and 7, Unadvise(3) runs before Unadvise(7), in list order.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveTimerEvents_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveScriptHostEvents_EventProvider
    {

        /// <summary>
        /// This block defines only the release path. Its helper list must hold
        /// DGrooveScriptHostEvents_SinkHelper entries for the cast below to succeed.
        /// </summary>
        void Finalize()
        {
            // Holds the instance lock while Release walks m_aEventSinkHelpers. A non-null
            // m_ConnectionPoint with a null list would throw from the foreach before anything is
            // released.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveScriptHostEvents_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveEditSink_EventProvider
    {
        /// <summary>
        /// Four explicit DGrooveEditSink_Event members: OnChange, OnReturn, OnSetFocus and
        /// OnKillFocus. Each forwards to its same-named add_ or remove_ method.
        /// </summary>
        event DGrooveEditSink_OnChangeEventHandler DGrooveEditSink_Event.OnChange { add { add_OnChange(value); } remove { remove_OnChange(value); } }
        event DGrooveEditSink_OnReturnEventHandler DGrooveEditSink_Event.OnReturn { add { add_OnReturn(value); } remove { remove_OnReturn(value); } }
        event DGrooveEditSink_OnSetFocusEventHandler DGrooveEditSink_Event.OnSetFocus { add { add_OnSetFocus(value); } remove { remove_OnSetFocus(value); } }
        event DGrooveEditSink_OnKillFocusEventHandler DGrooveEditSink_Event.OnKillFocus { add { add_OnKillFocus(value); } remove { remove_OnKillFocus(value); } }

        void Finalize()
        {
            // The cookie reader casts to DGrooveEditSink_SinkHelper and reads m_dwCookie. After a
            // completed release both fields are null together, so the provider holds no connection
            // point and no helper list.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveEditSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveStaticSink_EventProvider
    {
        /// <summary>
        /// Two explicit DGrooveStaticSink_Event members, OnClick and OnDblClick. A null handler is
        /// forwarded as well, and the add_ and remove_ methods decide what it does.
        /// </summary>
        event DGrooveStaticSink_OnClickEventHandler DGrooveStaticSink_Event.OnClick { add { add_OnClick(value); } remove { remove_OnClick(value); } }
        event DGrooveStaticSink_OnDblClickEventHandler DGrooveStaticSink_Event.OnDblClick { add { add_OnDblClick(value); } remove { remove_OnDblClick(value); } }

        void Finalize()
        {
            // Under the instance lock, unadvises each DGrooveStaticSink_SinkHelper cookie, then
            // releases and clears the connection point.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveStaticSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveContactStoreContactListUnreadMarkListener_EventProvider
    {
        /// <summary>
        /// The only DGrooveContactStoreContactListUnreadMarkListener_Event member. Its accessors
        /// forward to add_OnUnreadMarkChanged and remove_OnUnreadMarkChanged.
        /// </summary>
        event DGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler DGrooveContactStoreContactListUnreadMarkListener_Event.OnUnreadMarkChanged { add { add_OnUnreadMarkChanged(value); } remove { remove_OnUnreadMarkChanged(value); } }

        void Finalize()
        {
            // Cookies are read as
            // DGrooveContactStoreContactListUnreadMarkListener_SinkHelper.m_dwCookie. The ref
            // arguments let Release null this provider's own fields.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveContactStoreContactListUnreadMarkListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveUICommandContainerListener2_EventProvider
    {
        /// <summary>
        /// Three explicit IGrooveUICommandContainerListener2_Event members, parallel to the
        /// DGrooveUICommandContainerListener2_Event set above but with their own delegate types.
        /// </summary>
        event IGrooveUICommandContainerListener2_OnCommand2EventHandler IGrooveUICommandContainerListener2_Event.OnCommand2 { add { add_OnCommand2(value); } remove { remove_OnCommand2(value); } }
        event IGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler IGrooveUICommandContainerListener2_Event.OnUpdateCommandState2 { add { add_OnUpdateCommandState2(value); } remove { remove_OnUpdateCommandState2(value); } }
        event IGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler IGrooveUICommandContainerListener2_Event.OnUpdateContainerState2 { add { add_OnUpdateContainerState2(value); } remove { remove_OnUpdateContainerState2(value); } }

        void Finalize()
        {
            // Casts each entry to IGrooveUICommandContainerListener2_SinkHelper. ReleaseComObject
            // runs only after every Unadvise has succeeded, so the connection point is still
            // usable for the whole loop.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveUICommandContainerListener2_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveTreeCtrlSink_EventProvider
    {

        /// <summary>
        /// This block also defines only the release path, for IGrooveTreeCtrlSink_SinkHelper
        /// entries.
        /// </summary>
        void Finalize()
        {
            // Skips all work when m_ConnectionPoint is null. Otherwise it unadvises, releases and
            // nulls the fields while this instance is locked.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveTreeCtrlSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveUICommandListener_EventProvider
    {

        /// <summary>
        /// Only the release path again, this time for IGrooveUICommandListener_SinkHelper entries.
        /// </summary>
        void Finalize()
        {
            // A helper of any other type in m_aEventSinkHelpers makes the cast throw in mid-loop.
            // The helpers already handled stay unadvised and the fields are left unchanged.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveUICommandListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveContactStoreContactListEngineSink_EventProvider
    {
        /// <summary>
        /// Three explicit DGrooveContactStoreContactListEngineSink_Event members covering added,
        /// deleted and changed contacts. Each accessor is a direct forward.
        /// </summary>
        event DGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler DGrooveContactStoreContactListEngineSink_Event.OnMultipleContactsAdded { add { add_OnMultipleContactsAdded(value); } remove { remove_OnMultipleContactsAdded(value); } }
        event DGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler DGrooveContactStoreContactListEngineSink_Event.OnMultipleContactsDeleted { add { add_OnMultipleContactsDeleted(value); } remove { remove_OnMultipleContactsDeleted(value); } }
        event DGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler DGrooveContactStoreContactListEngineSink_Event.OnContactChanged { add { add_OnContactChanged(value); } remove { remove_OnContactChanged(value); } }

        void Finalize()
        {
            // Reads cookies from DGrooveContactStoreContactListEngineSink_SinkHelper. The list is
            // not cleared, only dropped, so any other reference to the same ArrayList still sees
            // its entries.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveContactStoreContactListEngineSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveComboBoxSink_EventProvider
    {
        /// <summary>
        /// Six explicit DGrooveComboBoxSink_Event members, the counterpart of the
        /// IGrooveComboBoxSink_Event set above. They forward to add_ and remove_ methods of the
        /// same names.
        /// </summary>
        event DGrooveComboBoxSink_OnSelectionChangeEventHandler DGrooveComboBoxSink_Event.OnSelectionChange { add { add_OnSelectionChange(value); } remove { remove_OnSelectionChange(value); } }
        event DGrooveComboBoxSink_OnDropDownEventHandler DGrooveComboBoxSink_Event.OnDropDown { add { add_OnDropDown(value); } remove { remove_OnDropDown(value); } }
        event DGrooveComboBoxSink_OnComboBoxCloseUpEventHandler DGrooveComboBoxSink_Event.OnComboBoxCloseUp { add { add_OnComboBoxCloseUp(value); } remove { remove_OnComboBoxCloseUp(value); } }
        event DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler DGrooveComboBoxSink_Event.OnComboBoxEditChange { add { add_OnComboBoxEditChange(value); } remove { remove_OnComboBoxEditChange(value); } }
        event DGrooveComboBoxSink_OnComboBoxSetFocusEventHandler DGrooveComboBoxSink_Event.OnComboBoxSetFocus { add { add_OnComboBoxSetFocus(value); } remove { remove_OnComboBoxSetFocus(value); } }
        event DGrooveComboBoxSink_OnComboBoxKillFocusEventHandler DGrooveComboBoxSink_Event.OnComboBoxKillFocus { add { add_OnComboBoxKillFocus(value); } remove { remove_OnComboBoxKillFocus(value); } }

        void Finalize()
        {
            // Cookies are read as DGrooveComboBoxSink_SinkHelper.m_dwCookie. A second run after a
            // completed one returns at the null check in Release.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveComboBoxSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveAdvancedButtonListener_EventProvider
    {
        /// <summary>
        /// Four explicit IGrooveAdvancedButtonListener_Event members for hover enter and leave and
        /// for button down and up. Each passes value straight to its add_ or remove_ method.
        /// </summary>
        event IGrooveAdvancedButtonListener_OnEnterHoverEventHandler IGrooveAdvancedButtonListener_Event.OnEnterHover { add { add_OnEnterHover(value); } remove { remove_OnEnterHover(value); } }
        event IGrooveAdvancedButtonListener_OnLeaveHoverEventHandler IGrooveAdvancedButtonListener_Event.OnLeaveHover { add { add_OnLeaveHover(value); } remove { remove_OnLeaveHover(value); } }
        event IGrooveAdvancedButtonListener_OnButtonDownEventHandler IGrooveAdvancedButtonListener_Event.OnButtonDown { add { add_OnButtonDown(value); } remove { remove_OnButtonDown(value); } }
        event IGrooveAdvancedButtonListener_OnButtonUpEventHandler IGrooveAdvancedButtonListener_Event.OnButtonUp { add { add_OnButtonUp(value); } remove { remove_OnButtonUp(value); } }
    }

    internal sealed partial class IGrooveLayoutSink_EventProvider
    {
        /// <summary>
        /// Two explicit IGrooveLayoutSink_Event members, OnLayoutClose and OnLayoutChanged, each
        /// with its own forwarding pair.
        /// </summary>
        event IGrooveLayoutSink_OnLayoutCloseEventHandler IGrooveLayoutSink_Event.OnLayoutClose { add { add_OnLayoutClose(value); } remove { remove_OnLayoutClose(value); } }
        event IGrooveLayoutSink_OnLayoutChangedEventHandler IGrooveLayoutSink_Event.OnLayoutChanged { add { add_OnLayoutChanged(value); } remove { remove_OnLayoutChanged(value); } }
    }

    internal sealed partial class IGrooveSplitterSink_EventProvider
    {
        /// <summary>
        /// The only IGrooveSplitterSink_Event member. Its accessors forward to
        /// add_OnSplitterDragEnd and remove_OnSplitterDragEnd.
        /// </summary>
        event IGrooveSplitterSink_OnSplitterDragEndEventHandler IGrooveSplitterSink_Event.OnSplitterDragEnd { add { add_OnSplitterDragEnd(value); } remove { remove_OnSplitterDragEnd(value); } }
    }

    internal sealed partial class IGrooveTabControlSink_EventProvider
    {
        /// <summary>
        /// Five explicit IGrooveTabControlSink_Event members, from OnSelectionChanged to
        /// OnTabOrderChange. They are reachable only through an IGrooveTabControlSink_Event
        /// reference.
        /// </summary>
        event IGrooveTabControlSink_OnSelectionChangedEventHandler IGrooveTabControlSink_Event.OnSelectionChanged { add { add_OnSelectionChanged(value); } remove { remove_OnSelectionChanged(value); } }
        event IGrooveTabControlSink_OnInitTooltipEventHandler IGrooveTabControlSink_Event.OnInitTooltip { add { add_OnInitTooltip(value); } remove { remove_OnInitTooltip(value); } }
        event IGrooveTabControlSink_OnLClickEventHandler IGrooveTabControlSink_Event.OnLClick { add { add_OnLClick(value); } remove { remove_OnLClick(value); } }
        event IGrooveTabControlSink_OnRClickEventHandler IGrooveTabControlSink_Event.OnRClick { add { add_OnRClick(value); } remove { remove_OnRClick(value); } }
        event IGrooveTabControlSink_OnTabOrderChangeEventHandler IGrooveTabControlSink_Event.OnTabOrderChange { add { add_OnTabOrderChange(value); } remove { remove_OnTabOrderChange(value); } }
    }

    internal sealed partial class IGrooveTreeViewListener_EventProvider
    {
        /// <summary>
        /// Eight explicit IGrooveTreeViewListener_Event members, matching the
        /// DGrooveTreeViewListener_Event set above name for name but typed with
        /// IGrooveTreeViewListener_ delegates.
        /// </summary>
        event IGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler IGrooveTreeViewListener_Event.OnTreeViewItemExpansionBegin { add { add_OnTreeViewItemExpansionBegin(value); } remove { remove_OnTreeViewItemExpansionBegin(value); } }
        event IGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler IGrooveTreeViewListener_Event.OnTreeViewItemExpansionEnd { add { add_OnTreeViewItemExpansionEnd(value); } remove { remove_OnTreeViewItemExpansionEnd(value); } }
        event IGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler IGrooveTreeViewListener_Event.OnTreeViewLabelEditBegin { add { add_OnTreeViewLabelEditBegin(value); } remove { remove_OnTreeViewLabelEditBegin(value); } }
        event IGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler IGrooveTreeViewListener_Event.OnTreeViewLabelEditEnd { add { add_OnTreeViewLabelEditEnd(value); } remove { remove_OnTreeViewLabelEditEnd(value); } }
        event IGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler IGrooveTreeViewListener_Event.OnTreeViewSelectionChangeBegin { add { add_OnTreeViewSelectionChangeBegin(value); } remove { remove_OnTreeViewSelectionChangeBegin(value); } }
        event IGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler IGrooveTreeViewListener_Event.OnTreeViewSelectionChangeEnd { add { add_OnTreeViewSelectionChangeEnd(value); } remove { remove_OnTreeViewSelectionChangeEnd(value); } }
        event IGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler IGrooveTreeViewListener_Event.OnTreeViewDeleteItem { add { add_OnTreeViewDeleteItem(value); } remove { remove_OnTreeViewDeleteItem(value); } }
        event IGrooveTreeViewListener_OnTreeViewContextMenuEventHandler IGrooveTreeViewListener_Event.OnTreeViewContextMenu { add { add_OnTreeViewContextMenu(value); } remove { remove_OnTreeViewContextMenu(value); } }
    }

    internal sealed partial class DGrooveAdvancedButtonListener_EventProvider
    {
        /// <summary>
        /// Four explicit DGrooveAdvancedButtonListener_Event members. Subscribing to the same
        /// handler twice calls add_ twice, and the add_ method decides whether that registers it
        /// once or twice.
        /// </summary>
        event DGrooveAdvancedButtonListener_OnEnterHoverEventHandler DGrooveAdvancedButtonListener_Event.OnEnterHover { add { add_OnEnterHover(value); } remove { remove_OnEnterHover(value); } }
        event DGrooveAdvancedButtonListener_OnLeaveHoverEventHandler DGrooveAdvancedButtonListener_Event.OnLeaveHover { add { add_OnLeaveHover(value); } remove { remove_OnLeaveHover(value); } }
        event DGrooveAdvancedButtonListener_OnButtonDownEventHandler DGrooveAdvancedButtonListener_Event.OnButtonDown { add { add_OnButtonDown(value); } remove { remove_OnButtonDown(value); } }
        event DGrooveAdvancedButtonListener_OnButtonUpEventHandler DGrooveAdvancedButtonListener_Event.OnButtonUp { add { add_OnButtonUp(value); } remove { remove_OnButtonUp(value); } }
    }

    internal sealed partial class IGrooveContactStoreContactListEngineSink_EventProvider
    {
        /// <summary>
        /// Three explicit IGrooveContactStoreContactListEngineSink_Event members, the IGroove
        /// counterpart of the contact-list engine events above.
        /// </summary>
        event IGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler IGrooveContactStoreContactListEngineSink_Event.OnMultipleContactsAdded { add { add_OnMultipleContactsAdded(value); } remove { remove_OnMultipleContactsAdded(value); } }
        event IGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler IGrooveContactStoreContactListEngineSink_Event.OnMultipleContactsDeleted { add { add_OnMultipleContactsDeleted(value); } remove { remove_OnMultipleContactsDeleted(value); } }
        event IGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler IGrooveContactStoreContactListEngineSink_Event.OnContactChanged { add { add_OnContactChanged(value); } remove { remove_OnContactChanged(value); } }
    }

    internal sealed partial class DGrooveUICommandListener_EventProvider
    {
        /// <summary>
        /// Two explicit DGrooveUICommandListener_Event members, OnCommand and OnUpdateCommandState,
        /// each forwarding unchanged.
        /// </summary>
        event DGrooveUICommandListener_OnCommandEventHandler DGrooveUICommandListener_Event.OnCommand { add { add_OnCommand(value); } remove { remove_OnCommand(value); } }
        event DGrooveUICommandListener_OnUpdateCommandStateEventHandler DGrooveUICommandListener_Event.OnUpdateCommandState { add { add_OnUpdateCommandState(value); } remove { remove_OnUpdateCommandState(value); } }
    }

    internal sealed partial class IGrooveImageDropFileSink_EventProvider
    {
        /// <summary>
        /// Three explicit IGrooveImageDropFileSink_Event members for the begin, per-file and end
        /// notifications. Each maps to its own add_ and remove_ method.
        /// </summary>
        event IGrooveImageDropFileSink_OnImageDropFileBeginEventHandler IGrooveImageDropFileSink_Event.OnImageDropFileBegin { add { add_OnImageDropFileBegin(value); } remove { remove_OnImageDropFileBegin(value); } }
        event IGrooveImageDropFileSink_OnImageDropFileEventHandler IGrooveImageDropFileSink_Event.OnImageDropFile { add { add_OnImageDropFile(value); } remove { remove_OnImageDropFile(value); } }
        event IGrooveImageDropFileSink_OnImageDropFileEndEventHandler IGrooveImageDropFileSink_Event.OnImageDropFileEnd { add { add_OnImageDropFileEnd(value); } remove { remove_OnImageDropFileEnd(value); } }

        void Finalize()
        {
            // Unadvises each IGrooveImageDropFileSink_SinkHelper cookie under the instance lock.
            // If any Unadvise fails, the release and the null assignments are skipped.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveImageDropFileSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveHeaderSink_EventProvider
    {
        /// <summary>
        /// Eight explicit IGrooveHeaderSink_Event members covering drag, track, divider
        /// double-click and item change, click and double-click. All are plain forwards.
        /// </summary>
        event IGrooveHeaderSink_OnHeaderBeginDragEventHandler IGrooveHeaderSink_Event.OnHeaderBeginDrag { add { add_OnHeaderBeginDrag(value); } remove { remove_OnHeaderBeginDrag(value); } }
        event IGrooveHeaderSink_OnHeaderBeginTrackEventHandler IGrooveHeaderSink_Event.OnHeaderBeginTrack { add { add_OnHeaderBeginTrack(value); } remove { remove_OnHeaderBeginTrack(value); } }
        event IGrooveHeaderSink_OnHeaderDividerDblClickEventHandler IGrooveHeaderSink_Event.OnHeaderDividerDblClick { add { add_OnHeaderDividerDblClick(value); } remove { remove_OnHeaderDividerDblClick(value); } }
        event IGrooveHeaderSink_OnHeaderEndDragEventHandler IGrooveHeaderSink_Event.OnHeaderEndDrag { add { add_OnHeaderEndDrag(value); } remove { remove_OnHeaderEndDrag(value); } }
        event IGrooveHeaderSink_OnHeaderEndTrackEventHandler IGrooveHeaderSink_Event.OnHeaderEndTrack { add { add_OnHeaderEndTrack(value); } remove { remove_OnHeaderEndTrack(value); } }
        event IGrooveHeaderSink_OnHeaderItemChangedEventHandler IGrooveHeaderSink_Event.OnHeaderItemChanged { add { add_OnHeaderItemChanged(value); } remove { remove_OnHeaderItemChanged(value); } }
        event IGrooveHeaderSink_OnHeaderItemClickEventHandler IGrooveHeaderSink_Event.OnHeaderItemClick { add { add_OnHeaderItemClick(value); } remove { remove_OnHeaderItemClick(value); } }
        event IGrooveHeaderSink_OnHeaderItemDblClickEventHandler IGrooveHeaderSink_Event.OnHeaderItemDblClick { add { add_OnHeaderItemDblClick(value); } remove { remove_OnHeaderItemDblClick(value); } }

        void Finalize()
        {
            // Casts helpers to IGrooveHeaderSink_SinkHelper to read m_dwCookie. Once Release has
            // run, m_ConnectionPoint is null and no call goes through a released wrapper via this
            // field.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveHeaderSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveUICommandContainerListener_EventProvider
    {
        /// <summary>
        /// Three explicit DGrooveUICommandContainerListener_Event members. They have the same shape
        /// as the ...Listener2 set above but use the non-2 handler types and methods.
        /// </summary>
        event DGrooveUICommandContainerListener_OnCommandEventHandler DGrooveUICommandContainerListener_Event.OnCommand { add { add_OnCommand(value); } remove { remove_OnCommand(value); } }
        event DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler DGrooveUICommandContainerListener_Event.OnUpdateCommandState { add { add_OnUpdateCommandState(value); } remove { remove_OnUpdateCommandState(value); } }
        event DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler DGrooveUICommandContainerListener_Event.OnUpdateContainerState { add { add_OnUpdateContainerState(value); } remove { remove_OnUpdateContainerState(value); } }
    }

    internal sealed partial class DGrooveTabControlSink_EventProvider
    {
        /// <summary>
        /// Five explicit DGrooveTabControlSink_Event members, parallel to
        /// IGrooveTabControlSink_Event above.
        /// </summary>
        event DGrooveTabControlSink_OnSelectionChangedEventHandler DGrooveTabControlSink_Event.OnSelectionChanged { add { add_OnSelectionChanged(value); } remove { remove_OnSelectionChanged(value); } }
        event DGrooveTabControlSink_OnInitTooltipEventHandler DGrooveTabControlSink_Event.OnInitTooltip { add { add_OnInitTooltip(value); } remove { remove_OnInitTooltip(value); } }
        event DGrooveTabControlSink_OnLClickEventHandler DGrooveTabControlSink_Event.OnLClick { add { add_OnLClick(value); } remove { remove_OnLClick(value); } }
        event DGrooveTabControlSink_OnRClickEventHandler DGrooveTabControlSink_Event.OnRClick { add { add_OnRClick(value); } remove { remove_OnRClick(value); } }
        event DGrooveTabControlSink_OnTabOrderChangeEventHandler DGrooveTabControlSink_Event.OnTabOrderChange { add { add_OnTabOrderChange(value); } remove { remove_OnTabOrderChange(value); } }
    }

    internal sealed partial class DGrooveTimerEvents_EventProvider
    {
        /// <summary>
        /// The only DGrooveTimerEvents_Event member. Its accessors forward to add_OnTimer and
        /// remove_OnTimer.
        /// </summary>
        event DGrooveTimerEvents_OnTimerEventHandler DGrooveTimerEvents_Event.OnTimer { add { add_OnTimer(value); } remove { remove_OnTimer(value); } }
    }

    internal sealed partial class DGrooveHeaderSink_EventProvider
    {
        /// <summary>
        /// Eight explicit DGrooveHeaderSink_Event members, matching the IGrooveHeaderSink_Event set
        /// above event for event.
        /// </summary>
        event DGrooveHeaderSink_OnHeaderBeginDragEventHandler DGrooveHeaderSink_Event.OnHeaderBeginDrag { add { add_OnHeaderBeginDrag(value); } remove { remove_OnHeaderBeginDrag(value); } }
        event DGrooveHeaderSink_OnHeaderBeginTrackEventHandler DGrooveHeaderSink_Event.OnHeaderBeginTrack { add { add_OnHeaderBeginTrack(value); } remove { remove_OnHeaderBeginTrack(value); } }
        event DGrooveHeaderSink_OnHeaderDividerDblClickEventHandler DGrooveHeaderSink_Event.OnHeaderDividerDblClick { add { add_OnHeaderDividerDblClick(value); } remove { remove_OnHeaderDividerDblClick(value); } }
        event DGrooveHeaderSink_OnHeaderEndDragEventHandler DGrooveHeaderSink_Event.OnHeaderEndDrag { add { add_OnHeaderEndDrag(value); } remove { remove_OnHeaderEndDrag(value); } }
        event DGrooveHeaderSink_OnHeaderEndTrackEventHandler DGrooveHeaderSink_Event.OnHeaderEndTrack { add { add_OnHeaderEndTrack(value); } remove { remove_OnHeaderEndTrack(value); } }
        event DGrooveHeaderSink_OnHeaderItemChangedEventHandler DGrooveHeaderSink_Event.OnHeaderItemChanged { add { add_OnHeaderItemChanged(value); } remove { remove_OnHeaderItemChanged(value); } }
        event DGrooveHeaderSink_OnHeaderItemClickEventHandler DGrooveHeaderSink_Event.OnHeaderItemClick { add { add_OnHeaderItemClick(value); } remove { remove_OnHeaderItemClick(value); } }
        event DGrooveHeaderSink_OnHeaderItemDblClickEventHandler DGrooveHeaderSink_Event.OnHeaderItemDblClick { add { add_OnHeaderItemDblClick(value); } remove { remove_OnHeaderItemDblClick(value); } }

        void Finalize()
        {
            // Same release sequence, with cookies read from
            // DGrooveHeaderSink_SinkHelper.m_dwCookie.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveHeaderSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveStaticSink_EventProvider
    {
        /// <summary>
        /// Two explicit IGrooveStaticSink_Event members, OnClick and OnDblClick.
        /// </summary>
        event IGrooveStaticSink_OnClickEventHandler IGrooveStaticSink_Event.OnClick { add { add_OnClick(value); } remove { remove_OnClick(value); } }
        event IGrooveStaticSink_OnDblClickEventHandler IGrooveStaticSink_Event.OnDblClick { add { add_OnDblClick(value); } remove { remove_OnDblClick(value); } }

        void Finalize()
        {
            // Reads IGrooveStaticSink_SinkHelper cookies. The order is list order, so the first
            // helper in m_aEventSinkHelpers is unadvised first.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveStaticSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveTreeCtrlSink_EventProvider
    {
        /// <summary>
        /// Eight explicit DGrooveTreeCtrlSink_Event members using Start and End names for
        /// expansion, label edit and selection, plus delete and context-menu events.
        /// </summary>
        event DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlItemExpansionStart { add { add_OnTreeCtrlItemExpansionStart(value); } remove { remove_OnTreeCtrlItemExpansionStart(value); } }
        event DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlItemExpansionEnd { add { add_OnTreeCtrlItemExpansionEnd(value); } remove { remove_OnTreeCtrlItemExpansionEnd(value); } }
        event DGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlLabelEditStart { add { add_OnTreeCtrlLabelEditStart(value); } remove { remove_OnTreeCtrlLabelEditStart(value); } }
        event DGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlLabelEditEnd { add { add_OnTreeCtrlLabelEditEnd(value); } remove { remove_OnTreeCtrlLabelEditEnd(value); } }
        event DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlSelectionChangeStart { add { add_OnTreeCtrlSelectionChangeStart(value); } remove { remove_OnTreeCtrlSelectionChangeStart(value); } }
        event DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlSelectionChangeEnd { add { add_OnTreeCtrlSelectionChangeEnd(value); } remove { remove_OnTreeCtrlSelectionChangeEnd(value); } }
        event DGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlDeleteItem { add { add_OnTreeCtrlDeleteItem(value); } remove { remove_OnTreeCtrlDeleteItem(value); } }
        event DGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler DGrooveTreeCtrlSink_Event.OnTreeCtrlContextMenu { add { add_OnTreeCtrlContextMenu(value); } remove { remove_OnTreeCtrlContextMenu(value); } }

        void Finalize()
        {
            // Cookies come from DGrooveTreeCtrlSink_SinkHelper. The lock makes the unadvise,
            // release and clearing one step for other code that locks this provider.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveTreeCtrlSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveContactStoreContactListUnreadMarkListener_EventProvider
    {
        /// <summary>
        /// The only IGrooveContactStoreContactListUnreadMarkListener_Event member, a direct forward
        /// to add_ and remove_OnUnreadMarkChanged.
        /// </summary>
        event IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler IGrooveContactStoreContactListUnreadMarkListener_Event.OnUnreadMarkChanged { add { add_OnUnreadMarkChanged(value); } remove { remove_OnUnreadMarkChanged(value); } }

        void Finalize()
        {
            // Casts to IGrooveContactStoreContactListUnreadMarkListener_SinkHelper for each
            // cookie. A null connection point leaves everything unchanged.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveContactStoreContactListUnreadMarkListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveViewContainerLayoutUpdateListener_EventProvider
    {
        /// <summary>
        /// The only IGrooveViewContainerLayoutUpdateListener_Event member, forwarding to add_ and
        /// remove_OnViewContainerSetLayout.
        /// </summary>
        event IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler IGrooveViewContainerLayoutUpdateListener_Event.OnViewContainerSetLayout { add { add_OnViewContainerSetLayout(value); } remove { remove_OnViewContainerSetLayout(value); } }

        void Finalize()
        {
            // Reads cookies from IGrooveViewContainerLayoutUpdateListener_SinkHelper.m_dwCookie
            // and then releases the connection point.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveViewContainerLayoutUpdateListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveListBoxSink_EventProvider
    {
        /// <summary>
        /// Two explicit IGrooveListBoxSink_Event members, OnSelectionChange and OnListBoxDblClick.
        /// </summary>
        event IGrooveListBoxSink_OnSelectionChangeEventHandler IGrooveListBoxSink_Event.OnSelectionChange { add { add_OnSelectionChange(value); } remove { remove_OnSelectionChange(value); } }
        event IGrooveListBoxSink_OnListBoxDblClickEventHandler IGrooveListBoxSink_Event.OnListBoxDblClick { add { add_OnListBoxDblClick(value); } remove { remove_OnListBoxDblClick(value); } }

        void Finalize()
        {
            // Unadvises each IGrooveListBoxSink_SinkHelper, then releases and nulls
            // m_ConnectionPoint and m_aEventSinkHelpers.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveListBoxSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveSplitterSink_EventProvider
    {
        /// <summary>
        /// The only DGrooveSplitterSink_Event member, forwarding to add_ and
        /// remove_OnSplitterDragEnd.
        /// </summary>
        event DGrooveSplitterSink_OnSplitterDragEndEventHandler DGrooveSplitterSink_Event.OnSplitterDragEnd { add { add_OnSplitterDragEnd(value); } remove { remove_OnSplitterDragEnd(value); } }

        void Finalize()
        {
            // Cookies are read as DGrooveSplitterSink_SinkHelper.m_dwCookie, under the instance
            // lock.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveSplitterSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveSliderSink_EventProvider
    {
        /// <summary>
        /// The only DGrooveSliderSink_Event member, OnScroll, with each accessor a single
        /// forwarding call.
        /// </summary>
        event DGrooveSliderSink_OnScrollEventHandler DGrooveSliderSink_Event.OnScroll { add { add_OnScroll(value); } remove { remove_OnScroll(value); } }

        void Finalize()
        {
            // Same release sequence, with entries cast to DGrooveSliderSink_SinkHelper.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveSliderSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveSliderSink_EventProvider
    {
        /// <summary>
        /// The only IGrooveSliderSink_Event member, forwarding to add_OnScroll and remove_OnScroll.
        /// </summary>
        event IGrooveSliderSink_OnScrollEventHandler IGrooveSliderSink_Event.OnScroll { add { add_OnScroll(value); } remove { remove_OnScroll(value); } }

        void Finalize()
        {
            // Reads IGrooveSliderSink_SinkHelper cookies. With no helpers, only the release and
            // the null assignments run.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveSliderSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveArtifactCommandSink_EventProvider
    {
        /// <summary>
        /// The only IGrooveArtifactCommandSink_Event member, the IGroove counterpart of the
        /// OnElementChange event at the top.
        /// </summary>
        event IGrooveArtifactCommandSink_OnElementChangeEventHandler IGrooveArtifactCommandSink_Event.OnElementChange { add { add_OnElementChange(value); } remove { remove_OnElementChange(value); } }

        void Finalize()
        {
            // Casts each entry to IGrooveArtifactCommandSink_SinkHelper and unadvises its cookie
            // before releasing the connection point.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveArtifactCommandSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveImageDropFileSink_EventProvider
    {
        /// <summary>
        /// Three explicit DGrooveImageDropFileSink_Event members for the begin, per-file and end
        /// drop notifications.
        /// </summary>
        event DGrooveImageDropFileSink_OnImageDropFileBeginEventHandler DGrooveImageDropFileSink_Event.OnImageDropFileBegin { add { add_OnImageDropFileBegin(value); } remove { remove_OnImageDropFileBegin(value); } }
        event DGrooveImageDropFileSink_OnImageDropFileEventHandler DGrooveImageDropFileSink_Event.OnImageDropFile { add { add_OnImageDropFile(value); } remove { remove_OnImageDropFile(value); } }
        event DGrooveImageDropFileSink_OnImageDropFileEndEventHandler DGrooveImageDropFileSink_Event.OnImageDropFileEnd { add { add_OnImageDropFileEnd(value); } remove { remove_OnImageDropFileEnd(value); } }

        void Finalize()
        {
            // Cookies come from DGrooveImageDropFileSink_SinkHelper. An exception from Unadvise
            // leaves this method after the lock has been released.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveImageDropFileSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveUICommandContainerListener_EventProvider
    {
        /// <summary>
        /// Three explicit IGrooveUICommandContainerListener_Event members: OnCommand,
        /// OnUpdateCommandState and OnUpdateContainerState.
        /// </summary>
        event IGrooveUICommandContainerListener_OnCommandEventHandler IGrooveUICommandContainerListener_Event.OnCommand { add { add_OnCommand(value); } remove { remove_OnCommand(value); } }
        event IGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler IGrooveUICommandContainerListener_Event.OnUpdateCommandState { add { add_OnUpdateCommandState(value); } remove { remove_OnUpdateCommandState(value); } }
        event IGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler IGrooveUICommandContainerListener_Event.OnUpdateContainerState { add { add_OnUpdateContainerState(value); } remove { remove_OnUpdateContainerState(value); } }

        void Finalize()
        {
            // Same release sequence, with entries cast to
            // IGrooveUICommandContainerListener_SinkHelper.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveUICommandContainerListener_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class DGrooveListBoxSink_EventProvider
    {
        /// <summary>
        /// The delegate type is written with its namespace. Inside GrooveCommonComponents the short
        /// name would already bind to this namespace's type before any type imported by the using
        /// directive, so the qualification does not change which type is meant.
        /// </summary>
        event GrooveCommonComponents.DGrooveListBoxSink_OnSelectionChangeEventHandler DGrooveListBoxSink_Event.OnSelectionChange { add { add_OnSelectionChange(value); } remove { remove_OnSelectionChange(value); } }
        /// <summary>
        /// Same qualified form as the line above, for OnListBoxDblClick. It forwards to add_ and
        /// remove_OnListBoxDblClick.
        /// </summary>
        event GrooveCommonComponents.DGrooveListBoxSink_OnListBoxDblClickEventHandler DGrooveListBoxSink_Event.OnListBoxDblClick { add { add_OnListBoxDblClick(value); } remove { remove_OnListBoxDblClick(value); } }

        void Finalize()
        {
            // Reads cookies from DGrooveListBoxSink_SinkHelper.m_dwCookie under the instance lock.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((DGrooveListBoxSink_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGrooveEditSink_EventProvider
    {
        /// <summary>
        /// Four explicit IGrooveEditSink_Event members, parallel to DGrooveEditSink_Event above:
        /// OnChange, OnReturn, OnSetFocus and OnKillFocus.
        /// </summary>
        event IGrooveEditSink_OnChangeEventHandler IGrooveEditSink_Event.OnChange { add { add_OnChange(value); } remove { remove_OnChange(value); } }
        event IGrooveEditSink_OnReturnEventHandler IGrooveEditSink_Event.OnReturn { add { add_OnReturn(value); } remove { remove_OnReturn(value); } }
        event IGrooveEditSink_OnSetFocusEventHandler IGrooveEditSink_Event.OnSetFocus { add { add_OnSetFocus(value); } remove { remove_OnSetFocus(value); } }
        event IGrooveEditSink_OnKillFocusEventHandler IGrooveEditSink_Event.OnKillFocus { add { add_OnKillFocus(value); } remove { remove_OnKillFocus(value); } }

        void Finalize()
        {
            // Casts each entry to IGrooveEditSink_SinkHelper. After it completes, both fields of
            // this provider are null and a repeat call does nothing.
            lock (this) EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers, helper => ((IGrooveEditSink_SinkHelper)helper).m_dwCookie);
        }
    }
}
