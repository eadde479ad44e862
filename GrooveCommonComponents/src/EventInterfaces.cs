// The _Event interfaces through which a caller reaches each event provider of this library.
using System.Runtime.InteropServices;
using GrooveUIFramework;

namespace GrooveCommonComponents
{
    /// <summary>
    /// ComEventInterface names the source interface first and the event provider class second. When
    /// a handler is added or removed through this interface on a COM object, the runtime creates
    /// the provider, which connects to that object's connection point for the source. FHidden marks
    /// the interface as hidden in type library browsers, and ComVisible(false) keeps it from COM
    /// clients, so only managed code uses it.
    /// </summary>
    [ComEventInterface(typeof(DGrooveArtifactCommandSink), typeof(DGrooveArtifactCommandSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveArtifactCommandSink_Event
    {
        event DGrooveArtifactCommandSink_OnElementChangeEventHandler OnElementChange;
    }

    /// <summary>
    /// The I-prefixed combo box interface declares the same six event names as
    /// DGrooveComboBoxSink_Event further down, but each has its own delegate type. A handler typed
    /// for one therefore cannot be added to the other without wrapping it in a new delegate.
    /// </summary>
    [ComEventInterface(typeof(IGrooveComboBoxSink), typeof(IGrooveComboBoxSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveComboBoxSink_Event
    {
        event IGrooveComboBoxSink_OnSelectionChangeEventHandler OnSelectionChange;
        event IGrooveComboBoxSink_OnDropDownEventHandler OnDropDown;
        event IGrooveComboBoxSink_OnComboBoxCloseUpEventHandler OnComboBoxCloseUp;
        event IGrooveComboBoxSink_OnComboBoxEditChangeEventHandler OnComboBoxEditChange;
        event IGrooveComboBoxSink_OnComboBoxSetFocusEventHandler OnComboBoxSetFocus;
        event IGrooveComboBoxSink_OnComboBoxKillFocusEventHandler OnComboBoxKillFocus;
    }

    /// <summary>
    /// Seven list view events are declared here. The attribute is the only link from these add and
    /// remove calls to the COM source, so renaming either the source type or the provider type
    /// means changing this attribute as well.
    /// </summary>
    [ComEventInterface(typeof(DGrooveListViewSink), typeof(DGrooveListViewSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveListViewSink_Event
    {
        event DGrooveListViewSink_OnListViewSelectionChangedEventHandler OnListViewSelectionChanged;
        event DGrooveListViewSink_OnListViewCheckChangedEventHandler OnListViewCheckChanged;
        event DGrooveListViewSink_OnListViewColumnClickEventHandler OnListViewColumnClick;
        event DGrooveListViewSink_OnListViewItemDeleteEventHandler OnListViewItemDelete;
        event DGrooveListViewSink_OnListViewItemInsertedEventHandler OnListViewItemInserted;
        event DGrooveListViewSink_OnListViewItemActivatedEventHandler OnListViewItemActivated;
        event DGrooveListViewSink_OnListViewItemDblClickEventHandler OnListViewItemDblClick;
    }

    /// <summary>
    /// Only the three events with the 2 suffix live here, and the unsuffixed set is in
    /// DGrooveUICommandContainerListener_Event. A caller that wants both sets has to subscribe
    /// through each interface separately, because each names its own provider.
    /// </summary>
    [ComEventInterface(typeof(DGrooveUICommandContainerListener2), typeof(DGrooveUICommandContainerListener2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveUICommandContainerListener2_Event
    {
        event DGrooveUICommandContainerListener2_OnCommand2EventHandler OnCommand2;
        event DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler OnUpdateCommandState2;
        event DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler OnUpdateContainerState2;
    }

    /// <summary>
    /// This interface has only one event, yet it still needs its own provider type, because each
    /// attribute ties exactly one source to exactly one provider.
    /// </summary>
    [ComEventInterface(typeof(DGrooveViewContainerLayoutUpdateListener), typeof(DGrooveViewContainerLayoutUpdateListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveViewContainerLayoutUpdateListener_Event
    {
        event DGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler OnViewContainerSetLayout;
    }

    /// <summary>
    /// The event names are the same as in DGrooveListViewSink_Event, but they use
    /// IGrooveListViewSink delegates and go through IGrooveListViewSink_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IGrooveListViewSink), typeof(IGrooveListViewSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveListViewSink_Event
    {
        event IGrooveListViewSink_OnListViewSelectionChangedEventHandler OnListViewSelectionChanged;
        event IGrooveListViewSink_OnListViewCheckChangedEventHandler OnListViewCheckChanged;
        event IGrooveListViewSink_OnListViewColumnClickEventHandler OnListViewColumnClick;
        event IGrooveListViewSink_OnListViewItemDeleteEventHandler OnListViewItemDelete;
        event IGrooveListViewSink_OnListViewItemInsertedEventHandler OnListViewItemInserted;
        event IGrooveListViewSink_OnListViewItemActivatedEventHandler OnListViewItemActivated;
        event IGrooveListViewSink_OnListViewItemDblClickEventHandler OnListViewItemDblClick;
    }

    /// <summary>
    /// The eight tree view events form Begin and End pairs for expansion, label edit and selection,
    /// plus delete and context menu. IGrooveTreeViewListener_Event keeps the same names with its
    /// own delegates.
    /// </summary>
    [ComEventInterface(typeof(DGrooveTreeViewListener), typeof(DGrooveTreeViewListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveTreeViewListener_Event
    {
        event DGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler OnTreeViewItemExpansionBegin;
        event DGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler OnTreeViewItemExpansionEnd;
        event DGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler OnTreeViewLabelEditBegin;
        event DGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler OnTreeViewLabelEditEnd;
        event DGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler OnTreeViewSelectionChangeBegin;
        event DGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler OnTreeViewSelectionChangeEnd;
        event DGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler OnTreeViewDeleteItem;
        event DGrooveTreeViewListener_OnTreeViewContextMenuEventHandler OnTreeViewContextMenu;
    }

    /// <summary>
    /// These are the layout close and change events. GrooveHTMLTableLayoutClass declares both of
    /// them with exactly these delegate types.
    /// </summary>
    [ComEventInterface(typeof(DGrooveLayoutSink), typeof(DGrooveLayoutSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveLayoutSink_Event
    {
        event DGrooveLayoutSink_OnLayoutCloseEventHandler OnLayoutClose;
        event DGrooveLayoutSink_OnLayoutChangedEventHandler OnLayoutChanged;
    }

    /// <summary>
    /// OnTimer here goes through the IGrooveTimerEvents source and its own provider.
    /// GrooveTimerClass uses the other timer delegate, so it matches DGrooveTimerEvents_Event
    /// instead.
    /// </summary>
    [ComEventInterface(typeof(IGrooveTimerEvents), typeof(IGrooveTimerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveTimerEvents_Event
    {
        event IGrooveTimerEvents_OnTimerEventHandler OnTimer;
    }

    /// <summary>
    /// The body declares no events, so it gives a subscriber nothing to add, although it still
    /// names a source and a provider. GrooveScriptHostClass and GrooveScriptHostComponentClass
    /// likewise declare no events.
    /// </summary>
    [ComEventInterface(typeof(DGrooveScriptHostEvents), typeof(DGrooveScriptHostEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveScriptHostEvents_Event
    {
    }

    /// <summary>
    /// These edit control events, with their exact names and delegates, are what GrooveEditClass
    /// repeats.
    /// </summary>
    [ComEventInterface(typeof(DGrooveEditSink), typeof(DGrooveEditSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveEditSink_Event
    {
        event DGrooveEditSink_OnChangeEventHandler OnChange;
        event DGrooveEditSink_OnReturnEventHandler OnReturn;
        event DGrooveEditSink_OnSetFocusEventHandler OnSetFocus;
        event DGrooveEditSink_OnKillFocusEventHandler OnKillFocus;
    }

    /// <summary>
    /// These are click and double click events for the static control, and GrooveStaticClass
    /// declares the same two.
    /// </summary>
    [ComEventInterface(typeof(DGrooveStaticSink), typeof(DGrooveStaticSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveStaticSink_Event
    {
        event DGrooveStaticSink_OnClickEventHandler OnClick;
        event DGrooveStaticSink_OnDblClickEventHandler OnDblClick;
    }

    /// <summary>
    /// Its one event is the unread-mark half of GrooveContactStoreContactListEngineClass. That
    /// class takes the three engine sink events as well.
    /// </summary>
    [ComEventInterface(typeof(DGrooveContactStoreContactListUnreadMarkListener), typeof(DGrooveContactStoreContactListUnreadMarkListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveContactStoreContactListUnreadMarkListener_Event
    {
        event DGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler OnUnreadMarkChanged;
    }

    /// <summary>
    /// This is the I-prefixed twin of DGrooveUICommandContainerListener2_Event. It has the same
    /// three names but its own delegates and provider.
    /// </summary>
    [ComEventInterface(typeof(IGrooveUICommandContainerListener2), typeof(IGrooveUICommandContainerListener2_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveUICommandContainerListener2_Event
    {
        event IGrooveUICommandContainerListener2_OnCommand2EventHandler OnCommand2;
        event IGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler OnUpdateCommandState2;
        event IGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler OnUpdateContainerState2;
    }

    /// <summary>
    /// These eight tree control events use Start where the tree view listener interfaces use Begin.
    /// Code written against one family therefore cannot be moved to the other by type alone; the
    /// event names differ too.
    /// </summary>
    [ComEventInterface(typeof(IGrooveTreeCtrlSink), typeof(IGrooveTreeCtrlSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveTreeCtrlSink_Event
    {
        /// <summary>
        /// Each delegate type is written with the full GrooveCommonComponents namespace, which pins
        /// the lookup to this namespace regardless of the GrooveUIFramework import.
        /// </summary>
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler OnTreeCtrlItemExpansionStart;
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler OnTreeCtrlItemExpansionEnd;
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler OnTreeCtrlLabelEditStart;
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler OnTreeCtrlLabelEditEnd;
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler OnTreeCtrlSelectionChangeStart;
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler OnTreeCtrlSelectionChangeEnd;
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler OnTreeCtrlDeleteItem;
        event GrooveCommonComponents.IGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler OnTreeCtrlContextMenu;
    }

    /// <summary>
    /// This interface has just two events, command and update command state. The container listener
    /// interfaces add OnUpdateContainerState to these two.
    /// </summary>
    [ComEventInterface(typeof(IGrooveUICommandListener), typeof(IGrooveUICommandListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveUICommandListener_Event
    {
        /// <summary>
        /// The delegate names are fully qualified, as in IGrooveTreeCtrlSink_Event, so the type
        /// lookup stays inside GrooveCommonComponents.
        /// </summary>
        event GrooveCommonComponents.IGrooveUICommandListener_OnCommandEventHandler OnCommand;
        event GrooveCommonComponents.IGrooveUICommandListener_OnUpdateCommandStateEventHandler OnUpdateCommandState;
    }

    /// <summary>
    /// These are the three contact engine events, which GrooveContactStoreContactListEngineClass
    /// declares with these same delegate types.
    /// </summary>
    [ComEventInterface(typeof(DGrooveContactStoreContactListEngineSink), typeof(DGrooveContactStoreContactListEngineSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveContactStoreContactListEngineSink_Event
    {
        event DGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler OnMultipleContactsAdded;
        event DGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler OnMultipleContactsDeleted;
        event DGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler OnContactChanged;
    }

    /// <summary>
    /// GrooveComboBoxClass lines up with this D-prefixed interface and declares these six event and
    /// delegate pairs exactly.
    /// </summary>
    [ComEventInterface(typeof(DGrooveComboBoxSink), typeof(DGrooveComboBoxSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveComboBoxSink_Event
    {
        event DGrooveComboBoxSink_OnSelectionChangeEventHandler OnSelectionChange;
        event DGrooveComboBoxSink_OnDropDownEventHandler OnDropDown;
        event DGrooveComboBoxSink_OnComboBoxCloseUpEventHandler OnComboBoxCloseUp;
        event DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler OnComboBoxEditChange;
        event DGrooveComboBoxSink_OnComboBoxSetFocusEventHandler OnComboBoxSetFocus;
        event DGrooveComboBoxSink_OnComboBoxKillFocusEventHandler OnComboBoxKillFocus;
    }

    /// <summary>
    /// The four button events are hover enter, hover leave, button down and button up. Adding and
    /// removing them goes through IGrooveAdvancedButtonListener_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IGrooveAdvancedButtonListener), typeof(IGrooveAdvancedButtonListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveAdvancedButtonListener_Event
    {
        event IGrooveAdvancedButtonListener_OnEnterHoverEventHandler OnEnterHover;
        event IGrooveAdvancedButtonListener_OnLeaveHoverEventHandler OnLeaveHover;
        event IGrooveAdvancedButtonListener_OnButtonDownEventHandler OnButtonDown;
        event IGrooveAdvancedButtonListener_OnButtonUpEventHandler OnButtonUp;
    }

    /// <summary>
    /// This I-prefixed layout interface has the same two event names as DGrooveLayoutSink_Event,
    /// with its own delegates and provider.
    /// </summary>
    [ComEventInterface(typeof(IGrooveLayoutSink), typeof(IGrooveLayoutSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveLayoutSink_Event
    {
        event IGrooveLayoutSink_OnLayoutCloseEventHandler OnLayoutClose;
        event IGrooveLayoutSink_OnLayoutChangedEventHandler OnLayoutChanged;
    }

    /// <summary>
    /// This interface has a single splitter event, and DGrooveSplitterSink_Event declares the same
    /// name with another delegate type.
    /// </summary>
    [ComEventInterface(typeof(IGrooveSplitterSink), typeof(IGrooveSplitterSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveSplitterSink_Event
    {
        event IGrooveSplitterSink_OnSplitterDragEndEventHandler OnSplitterDragEnd;
    }

    /// <summary>
    /// The five tab control events share their names with DGrooveTabControlSink_Event. The tab
    /// control classes use the D-prefixed delegates, so they match that interface and not this one.
    /// </summary>
    [ComEventInterface(typeof(IGrooveTabControlSink), typeof(IGrooveTabControlSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveTabControlSink_Event
    {
        event IGrooveTabControlSink_OnSelectionChangedEventHandler OnSelectionChanged;
        event IGrooveTabControlSink_OnInitTooltipEventHandler OnInitTooltip;
        event IGrooveTabControlSink_OnLClickEventHandler OnLClick;
        event IGrooveTabControlSink_OnRClickEventHandler OnRClick;
        event IGrooveTabControlSink_OnTabOrderChangeEventHandler OnTabOrderChange;
    }

    /// <summary>
    /// The same eight names as DGrooveTreeViewListener_Event appear here, typed with
    /// IGrooveTreeViewListener delegates.
    /// </summary>
    [ComEventInterface(typeof(IGrooveTreeViewListener), typeof(IGrooveTreeViewListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveTreeViewListener_Event
    {
        event IGrooveTreeViewListener_OnTreeViewItemExpansionBeginEventHandler OnTreeViewItemExpansionBegin;
        event IGrooveTreeViewListener_OnTreeViewItemExpansionEndEventHandler OnTreeViewItemExpansionEnd;
        event IGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler OnTreeViewLabelEditBegin;
        event IGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler OnTreeViewLabelEditEnd;
        event IGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler OnTreeViewSelectionChangeBegin;
        event IGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler OnTreeViewSelectionChangeEnd;
        event IGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler OnTreeViewDeleteItem;
        event IGrooveTreeViewListener_OnTreeViewContextMenuEventHandler OnTreeViewContextMenu;
    }

    /// <summary>
    /// This is the D-prefixed twin of IGrooveAdvancedButtonListener_Event, with the same four event
    /// names in the same order.
    /// </summary>
    [ComEventInterface(typeof(DGrooveAdvancedButtonListener), typeof(DGrooveAdvancedButtonListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveAdvancedButtonListener_Event
    {
        event DGrooveAdvancedButtonListener_OnEnterHoverEventHandler OnEnterHover;
        event DGrooveAdvancedButtonListener_OnLeaveHoverEventHandler OnLeaveHover;
        event DGrooveAdvancedButtonListener_OnButtonDownEventHandler OnButtonDown;
        event DGrooveAdvancedButtonListener_OnButtonUpEventHandler OnButtonUp;
    }

    /// <summary>
    /// The I-prefixed contact engine interface has the same three names as the D-prefixed one, with
    /// its own delegates and provider.
    /// </summary>
    [ComEventInterface(typeof(IGrooveContactStoreContactListEngineSink), typeof(IGrooveContactStoreContactListEngineSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveContactStoreContactListEngineSink_Event
    {
        event IGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler OnMultipleContactsAdded;
        event IGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler OnMultipleContactsDeleted;
        event IGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler OnContactChanged;
    }

    /// <summary>
    /// The command and update-state events here go through the D-prefixed command listener source,
    /// with no container-state event.
    /// </summary>
    [ComEventInterface(typeof(DGrooveUICommandListener), typeof(DGrooveUICommandListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveUICommandListener_Event
    {
        event DGrooveUICommandListener_OnCommandEventHandler OnCommand;
        event DGrooveUICommandListener_OnUpdateCommandStateEventHandler OnUpdateCommandState;
    }

    /// <summary>
    /// GrooveImageClass declares the D-prefixed versions of these three drop-file events, not
    /// these.
    /// </summary>
    [ComEventInterface(typeof(IGrooveImageDropFileSink), typeof(IGrooveImageDropFileSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveImageDropFileSink_Event
    {
        event IGrooveImageDropFileSink_OnImageDropFileBeginEventHandler OnImageDropFileBegin;
        event IGrooveImageDropFileSink_OnImageDropFileEventHandler OnImageDropFile;
        event IGrooveImageDropFileSink_OnImageDropFileEndEventHandler OnImageDropFileEnd;
    }

    /// <summary>
    /// The eight header events use IGrooveHeaderSink delegates, so they do not line up with
    /// GrooveHeaderClass.
    /// </summary>
    [ComEventInterface(typeof(IGrooveHeaderSink), typeof(IGrooveHeaderSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveHeaderSink_Event
    {
        event IGrooveHeaderSink_OnHeaderBeginDragEventHandler OnHeaderBeginDrag;
        event IGrooveHeaderSink_OnHeaderBeginTrackEventHandler OnHeaderBeginTrack;
        event IGrooveHeaderSink_OnHeaderDividerDblClickEventHandler OnHeaderDividerDblClick;
        event IGrooveHeaderSink_OnHeaderEndDragEventHandler OnHeaderEndDrag;
        event IGrooveHeaderSink_OnHeaderEndTrackEventHandler OnHeaderEndTrack;
        event IGrooveHeaderSink_OnHeaderItemChangedEventHandler OnHeaderItemChanged;
        event IGrooveHeaderSink_OnHeaderItemClickEventHandler OnHeaderItemClick;
        event IGrooveHeaderSink_OnHeaderItemDblClickEventHandler OnHeaderItemDblClick;
    }

    /// <summary>
    /// These are the three unsuffixed command container events. GrooveToolBarClass and
    /// GrooveMenuClass each declare them alongside the three from
    /// DGrooveUICommandContainerListener2_Event.
    /// </summary>
    [ComEventInterface(typeof(DGrooveUICommandContainerListener), typeof(DGrooveUICommandContainerListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveUICommandContainerListener_Event
    {
        event DGrooveUICommandContainerListener_OnCommandEventHandler OnCommand;
        event DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler OnUpdateCommandState;
        event DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler OnUpdateContainerState;
    }

    /// <summary>
    /// GrooveTabControlClass and GrooveTabControl2Class both repeat this tab control event set with
    /// the same delegate types.
    /// </summary>
    [ComEventInterface(typeof(DGrooveTabControlSink), typeof(DGrooveTabControlSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveTabControlSink_Event
    {
        event DGrooveTabControlSink_OnSelectionChangedEventHandler OnSelectionChanged;
        event DGrooveTabControlSink_OnInitTooltipEventHandler OnInitTooltip;
        event DGrooveTabControlSink_OnLClickEventHandler OnLClick;
        event DGrooveTabControlSink_OnRClickEventHandler OnRClick;
        event DGrooveTabControlSink_OnTabOrderChangeEventHandler OnTabOrderChange;
    }

    /// <summary>
    /// GrooveTimerClass lines up with this timer interface, because it uses the same delegate type.
    /// </summary>
    [ComEventInterface(typeof(DGrooveTimerEvents), typeof(DGrooveTimerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveTimerEvents_Event
    {
        event DGrooveTimerEvents_OnTimerEventHandler OnTimer;
    }

    /// <summary>
    /// GrooveHeaderClass declares exactly these eight header events.
    /// </summary>
    [ComEventInterface(typeof(DGrooveHeaderSink), typeof(DGrooveHeaderSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveHeaderSink_Event
    {
        event DGrooveHeaderSink_OnHeaderBeginDragEventHandler OnHeaderBeginDrag;
        event DGrooveHeaderSink_OnHeaderBeginTrackEventHandler OnHeaderBeginTrack;
        event DGrooveHeaderSink_OnHeaderDividerDblClickEventHandler OnHeaderDividerDblClick;
        event DGrooveHeaderSink_OnHeaderEndDragEventHandler OnHeaderEndDrag;
        event DGrooveHeaderSink_OnHeaderEndTrackEventHandler OnHeaderEndTrack;
        event DGrooveHeaderSink_OnHeaderItemChangedEventHandler OnHeaderItemChanged;
        event DGrooveHeaderSink_OnHeaderItemClickEventHandler OnHeaderItemClick;
        event DGrooveHeaderSink_OnHeaderItemDblClickEventHandler OnHeaderItemDblClick;
    }

    /// <summary>
    /// The I-prefixed static control events have the same two names as DGrooveStaticSink_Event,
    /// with their own delegates.
    /// </summary>
    [ComEventInterface(typeof(IGrooveStaticSink), typeof(IGrooveStaticSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveStaticSink_Event
    {
        event IGrooveStaticSink_OnClickEventHandler OnClick;
        event IGrooveStaticSink_OnDblClickEventHandler OnDblClick;
    }

    /// <summary>
    /// The D-prefixed tree control events use unqualified delegate names, unlike
    /// IGrooveTreeCtrlSink_Event, so the using directives decide which types they resolve to.
    /// </summary>
    [ComEventInterface(typeof(DGrooveTreeCtrlSink), typeof(DGrooveTreeCtrlSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveTreeCtrlSink_Event
    {
        event DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler OnTreeCtrlItemExpansionStart;
        event DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler OnTreeCtrlItemExpansionEnd;
        event DGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler OnTreeCtrlLabelEditStart;
        event DGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler OnTreeCtrlLabelEditEnd;
        event DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler OnTreeCtrlSelectionChangeStart;
        event DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler OnTreeCtrlSelectionChangeEnd;
        event DGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler OnTreeCtrlDeleteItem;
        event DGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler OnTreeCtrlContextMenu;
    }

    /// <summary>
    /// This is the I-prefixed unread-mark interface with a single event. The contact list class
    /// lines up with the D-prefixed one.
    /// </summary>
    [ComEventInterface(typeof(IGrooveContactStoreContactListUnreadMarkListener), typeof(IGrooveContactStoreContactListUnreadMarkListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveContactStoreContactListUnreadMarkListener_Event
    {
        event IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler OnUnreadMarkChanged;
    }

    /// <summary>
    /// This single event matches the D-prefixed view container interface in name only, since its
    /// delegate type differs.
    /// </summary>
    [ComEventInterface(typeof(IGrooveViewContainerLayoutUpdateListener), typeof(IGrooveViewContainerLayoutUpdateListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveViewContainerLayoutUpdateListener_Event
    {
        event IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler OnViewContainerSetLayout;
    }

    /// <summary>
    /// The I-prefixed list box events have the same two names as DGrooveListBoxSink_Event, but
    /// their delegates are written unqualified.
    /// </summary>
    [ComEventInterface(typeof(IGrooveListBoxSink), typeof(IGrooveListBoxSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveListBoxSink_Event
    {
        event IGrooveListBoxSink_OnSelectionChangeEventHandler OnSelectionChange;
        event IGrooveListBoxSink_OnListBoxDblClickEventHandler OnListBoxDblClick;
    }

    /// <summary>
    /// This interface has one splitter event and the D-prefixed delegate type.
    /// </summary>
    [ComEventInterface(typeof(DGrooveSplitterSink), typeof(DGrooveSplitterSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveSplitterSink_Event
    {
        event DGrooveSplitterSink_OnSplitterDragEndEventHandler OnSplitterDragEnd;
    }

    /// <summary>
    /// The slider has one scroll event here. The same name appears in IGrooveSliderSink_Event with
    /// a different delegate type.
    /// </summary>
    [ComEventInterface(typeof(DGrooveSliderSink), typeof(DGrooveSliderSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveSliderSink_Event
    {
        event DGrooveSliderSink_OnScrollEventHandler OnScroll;
    }

    [ComEventInterface(typeof(IGrooveSliderSink), typeof(IGrooveSliderSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveSliderSink_Event
    {
        event IGrooveSliderSink_OnScrollEventHandler OnScroll;
    }

    /// <summary>
    /// This I-prefixed interface has the single artifact event, whose delegate type differs from
    /// the one GrooveArtifactEngineClass uses.
    /// </summary>
    [ComEventInterface(typeof(IGrooveArtifactCommandSink), typeof(IGrooveArtifactCommandSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveArtifactCommandSink_Event
    {
        event IGrooveArtifactCommandSink_OnElementChangeEventHandler OnElementChange;
    }

    /// <summary>
    /// GrooveImageClass declares exactly these three drop-file events with these delegates.
    /// </summary>
    [ComEventInterface(typeof(DGrooveImageDropFileSink), typeof(DGrooveImageDropFileSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveImageDropFileSink_Event
    {
        event DGrooveImageDropFileSink_OnImageDropFileBeginEventHandler OnImageDropFileBegin;
        event DGrooveImageDropFileSink_OnImageDropFileEventHandler OnImageDropFile;
        event DGrooveImageDropFileSink_OnImageDropFileEndEventHandler OnImageDropFileEnd;
    }

    /// <summary>
    /// These are the I-prefixed command container events: command, update command state and update
    /// container state, each with its own delegate.
    /// </summary>
    [ComEventInterface(typeof(IGrooveUICommandContainerListener), typeof(IGrooveUICommandContainerListener_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveUICommandContainerListener_Event
    {
        event IGrooveUICommandContainerListener_OnCommandEventHandler OnCommand;
        event IGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler OnUpdateCommandState;
        event IGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler OnUpdateContainerState;
    }

    [ComEventInterface(typeof(DGrooveListBoxSink), typeof(DGrooveListBoxSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DGrooveListBoxSink_Event
    {
        /// <summary>
        /// The qualified delegate names here are written the same way as in GrooveListBoxClass,
        /// which keeps the two declarations identical.
        /// </summary>
        event GrooveCommonComponents.DGrooveListBoxSink_OnSelectionChangeEventHandler OnSelectionChange;
        event GrooveCommonComponents.DGrooveListBoxSink_OnListBoxDblClickEventHandler OnListBoxDblClick;
    }

    /// <summary>
    /// This last interface is the I-prefixed edit pair, with the same four names as
    /// DGrooveEditSink_Event. GrooveEditClass matches the D-prefixed one instead.
    /// </summary>
    [ComEventInterface(typeof(IGrooveEditSink), typeof(IGrooveEditSink_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IGrooveEditSink_Event
    {
        event IGrooveEditSink_OnChangeEventHandler OnChange;
        event IGrooveEditSink_OnReturnEventHandler OnReturn;
        event IGrooveEditSink_OnSetFocusEventHandler OnSetFocus;
        event IGrooveEditSink_OnKillFocusEventHandler OnKillFocus;
    }
}
