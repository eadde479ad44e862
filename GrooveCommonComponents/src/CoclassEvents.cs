// The events through which each coclass implements the _Event interface of its sources.
using System.Runtime.InteropServices;
using GrooveUIFramework;

namespace GrooveCommonComponents
{
    public partial class GrooveArtifactEngineClass
    {
        /// <summary>
        /// extern leaves the event without add and remove bodies in C#, so a subscription depends
        /// on an implementation outside this source. virtual lets a derived class override both
        /// accessors. The name and delegate type are identical to OnElementChange in
        /// DGrooveArtifactCommandSink_Event, and they must stay identical for the two to line up.
        /// </summary>
        public virtual extern event DGrooveArtifactCommandSink_OnElementChangeEventHandler OnElementChange;
    }

    public partial class GrooveContactStoreContactListEngineClass
    {
        /// <summary>
        /// GrooveContactStoreContactListEngineClass carries events from two sources. These three
        /// match DGrooveContactStoreContactListEngineSink_Event in name and delegate type.
        /// OnUnreadMarkChanged below comes from
        /// DGrooveContactStoreContactListUnreadMarkListener_Event instead, so one class answers
        /// subscribers of both interfaces.
        /// </summary>
        public virtual extern event DGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler OnMultipleContactsAdded;
        public virtual extern event DGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler OnMultipleContactsDeleted;
        public virtual extern event DGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler OnContactChanged;
        public virtual extern event DGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler OnUnreadMarkChanged;
    }

    public partial class GrooveEditClass
    {
        /// <summary>
        /// The four edit events repeat DGrooveEditSink_Event exactly, in name and in delegate type.
        /// Renaming one here without changing the interface, or the reverse, breaks that pairing.
        /// </summary>
        public virtual extern event DGrooveEditSink_OnChangeEventHandler OnChange;
        public virtual extern event DGrooveEditSink_OnReturnEventHandler OnReturn;
        public virtual extern event DGrooveEditSink_OnSetFocusEventHandler OnSetFocus;
        public virtual extern event DGrooveEditSink_OnKillFocusEventHandler OnKillFocus;
    }

    public partial class GrooveHTMLTableLayoutClass
    {
        /// <summary>
        /// Both layout events take the DGrooveLayoutSink delegates, not the IGrooveLayoutSink ones.
        /// Distinct delegate types are never interchangeable in C#, even when their signatures
        /// agree.
        /// </summary>
        public virtual extern event DGrooveLayoutSink_OnLayoutCloseEventHandler OnLayoutClose;
        public virtual extern event DGrooveLayoutSink_OnLayoutChangedEventHandler OnLayoutChanged;
    }

    public partial class GrooveHeaderClass
    {
        /// <summary>
        /// These eight header events follow DGrooveHeaderSink_Event one to one, in the same order
        /// and with the same delegate types.
        /// </summary>
        public virtual extern event DGrooveHeaderSink_OnHeaderBeginDragEventHandler OnHeaderBeginDrag;
        public virtual extern event DGrooveHeaderSink_OnHeaderBeginTrackEventHandler OnHeaderBeginTrack;
        public virtual extern event DGrooveHeaderSink_OnHeaderDividerDblClickEventHandler OnHeaderDividerDblClick;
        public virtual extern event DGrooveHeaderSink_OnHeaderEndDragEventHandler OnHeaderEndDrag;
        public virtual extern event DGrooveHeaderSink_OnHeaderEndTrackEventHandler OnHeaderEndTrack;
        public virtual extern event DGrooveHeaderSink_OnHeaderItemChangedEventHandler OnHeaderItemChanged;
        public virtual extern event DGrooveHeaderSink_OnHeaderItemClickEventHandler OnHeaderItemClick;
        public virtual extern event DGrooveHeaderSink_OnHeaderItemDblClickEventHandler OnHeaderItemDblClick;
    }

    public partial class GrooveImageClass
    {
        /// <summary>
        /// The three drop-file events match DGrooveImageDropFileSink_Event rather than
        /// IGrooveImageDropFileSink_Event.
        /// </summary>
        public virtual extern event DGrooveImageDropFileSink_OnImageDropFileBeginEventHandler OnImageDropFileBegin;
        public virtual extern event DGrooveImageDropFileSink_OnImageDropFileEventHandler OnImageDropFile;
        public virtual extern event DGrooveImageDropFileSink_OnImageDropFileEndEventHandler OnImageDropFileEnd;
    }

    public partial class GrooveScriptHostComponentClass
    {

    }

    public partial class GrooveViewContainerClass
    {
        /// <summary>
        /// This single event matches DGrooveViewContainerLayoutUpdateListener_Event.
        /// </summary>
        public virtual extern event DGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler OnViewContainerSetLayout;
    }

    public partial class GrooveToolBarClass
    {
        /// <summary>
        /// The toolbar exposes both command container sources. The first three events match
        /// DGrooveUICommandContainerListener_Event, and the three with the 2 suffix match
        /// DGrooveUICommandContainerListener2_Event. All six names differ, so both sets can sit on
        /// one class.
        /// </summary>
        public virtual extern event DGrooveUICommandContainerListener_OnCommandEventHandler OnCommand;
        public virtual extern event DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler OnUpdateCommandState;
        public virtual extern event DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler OnUpdateContainerState;
        public virtual extern event DGrooveUICommandContainerListener2_OnCommand2EventHandler OnCommand2;
        public virtual extern event DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler OnUpdateCommandState2;
        public virtual extern event DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler OnUpdateContainerState2;
    }

    public partial class GrooveListBoxClass
    {
        /// <summary>
        /// The delegate types carry their full namespace, so the name lookup stays in
        /// GrooveCommonComponents whatever the GrooveUIFramework import brings into scope.
        /// </summary>
        public virtual extern event GrooveCommonComponents.DGrooveListBoxSink_OnSelectionChangeEventHandler OnSelectionChange;
        public virtual extern event GrooveCommonComponents.DGrooveListBoxSink_OnListBoxDblClickEventHandler OnListBoxDblClick;
    }

    public partial class GrooveMenuClass
    {
        /// <summary>
        /// These are the same six declarations with the same delegate types as GrooveToolBarClass,
        /// so one handler method can be attached to either class.
        /// </summary>
        public virtual extern event DGrooveUICommandContainerListener_OnCommandEventHandler OnCommand;
        public virtual extern event DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler OnUpdateCommandState;
        public virtual extern event DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler OnUpdateContainerState;
        public virtual extern event DGrooveUICommandContainerListener2_OnCommand2EventHandler OnCommand2;
        public virtual extern event DGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler OnUpdateCommandState2;
        public virtual extern event DGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler OnUpdateContainerState2;
    }

    public partial class GrooveScriptHostClass
    {

    }

    public partial class GrooveTabControlClass
    {
        /// <summary>
        /// The five events mirror DGrooveTabControlSink_Event.
        /// </summary>
        public virtual extern event DGrooveTabControlSink_OnSelectionChangedEventHandler OnSelectionChanged;
        public virtual extern event DGrooveTabControlSink_OnInitTooltipEventHandler OnInitTooltip;
        public virtual extern event DGrooveTabControlSink_OnLClickEventHandler OnLClick;
        public virtual extern event DGrooveTabControlSink_OnRClickEventHandler OnRClick;
        public virtual extern event DGrooveTabControlSink_OnTabOrderChangeEventHandler OnTabOrderChange;
    }

    public partial class GrooveComboBoxClass
    {
        /// <summary>
        /// The six events match DGrooveComboBoxSink_Event. OnSelectionChange here uses the combo
        /// box delegate, which is a different type from the list box delegate behind the event of
        /// the same name.
        /// </summary>
        public virtual extern event DGrooveComboBoxSink_OnSelectionChangeEventHandler OnSelectionChange;
        public virtual extern event DGrooveComboBoxSink_OnDropDownEventHandler OnDropDown;
        public virtual extern event DGrooveComboBoxSink_OnComboBoxCloseUpEventHandler OnComboBoxCloseUp;
        public virtual extern event DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler OnComboBoxEditChange;
        public virtual extern event DGrooveComboBoxSink_OnComboBoxSetFocusEventHandler OnComboBoxSetFocus;
        public virtual extern event DGrooveComboBoxSink_OnComboBoxKillFocusEventHandler OnComboBoxKillFocus;
    }

    public partial class GrooveStaticClass
    {
        /// <summary>
        /// These two events come from DGrooveStaticSink_Event.
        /// </summary>
        public virtual extern event DGrooveStaticSink_OnClickEventHandler OnClick;
        public virtual extern event DGrooveStaticSink_OnDblClickEventHandler OnDblClick;
    }

    public partial class GrooveTabControl2Class
    {
        /// <summary>
        /// The names and delegates are the same as in GrooveTabControlClass, so a handler written
        /// for one tab control class can be attached to the other.
        /// </summary>
        public virtual extern event DGrooveTabControlSink_OnSelectionChangedEventHandler OnSelectionChanged;
        public virtual extern event DGrooveTabControlSink_OnInitTooltipEventHandler OnInitTooltip;
        public virtual extern event DGrooveTabControlSink_OnLClickEventHandler OnLClick;
        public virtual extern event DGrooveTabControlSink_OnRClickEventHandler OnRClick;
        public virtual extern event DGrooveTabControlSink_OnTabOrderChangeEventHandler OnTabOrderChange;
    }

    public partial class GrooveTimerClass
    {
        /// <summary>
        /// The single timer event uses the DGrooveTimerEvents delegate, so it lines up with
        /// DGrooveTimerEvents_Event and not with IGrooveTimerEvents_Event.
        /// </summary>
        public virtual extern event DGrooveTimerEvents_OnTimerEventHandler OnTimer;
    }
}
