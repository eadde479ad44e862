// Types that the first commit's files of this library name but hold nowhere: coclass interfaces
// (the default interface's IID), sink interfaces (the IID that their provider looks up, the
// methods of their sink helper) and handler delegates (the parameters of their sink method).
using System;
using System.Runtime.InteropServices;
using GrooveUIFramework;

namespace GrooveCommonComponents
{
    /// <summary>
    /// A cast from a COM object to this interface makes the runtime call QueryInterface with this
    /// Guid. C# compiles "new GrooveActiveXUIWrapper()" into creating a
    /// GrooveActiveXUIWrapperClass. The Guid and the CoClass must therefore describe the same
    /// component, or a fresh object fails its own cast. The interface adds no members; all of them
    /// come from IGrooveActiveXUIWrapper.
    /// </summary>
    [ComImport, Guid("054387F3-DD11-4A25-851A-AB0BB4256C60"), CoClass(typeof(GrooveActiveXUIWrapperClass))]
    public interface GrooveActiveXUIWrapper : IGrooveActiveXUIWrapper
    {
    }

    /// <summary>
    /// Joins IGrooveArtifactEngine with DGrooveArtifactCommandSink_Event, so one value of this type
    /// reaches the members of both without a second cast. "new GrooveArtifactEngine()" creates a
    /// GrooveArtifactEngineClass.
    /// </summary>
    [ComImport, Guid("A7923A51-C82A-11D2-A5EC-00105A0D058F"), CoClass(typeof(GrooveArtifactEngineClass))]
    public interface GrooveArtifactEngine : IGrooveArtifactEngine, DGrooveArtifactCommandSink_Event
    {
    }

    /// <summary>
    /// Follows the same pairing as GrooveArtifactEngine: the engine's methods plus its sink's event
    /// interface, with new creating GrooveContactStoreContactListEngineClass. The file already sits
    /// in GrooveCommonComponents, so the current namespace wins over the using directive and the
    /// qualified and plain names resolve to the same type.
    /// </summary>
    [ComImport, Guid("8ECB4C65-F7D7-11D4-B8E9-0050DACD1F75"), CoClass(typeof(GrooveContactStoreContactListEngineClass))]
    public interface GrooveContactStoreContactListEngine : IGrooveContactStoreContactListEngine, GrooveCommonComponents.DGrooveContactStoreContactListEngineSink_Event
    {
    }

    /// <summary>
    /// Pairs IGrooveEdit with DGrooveEditSink_Event. Each DGrooveEditSink_...EventHandler delegate
    /// further down carries a single string.
    /// </summary>
    [ComImport, Guid("D7515FFC-2F37-4C86-A79A-E0B6D4A2D0A1"), CoClass(typeof(GrooveEditClass))]
    public interface GrooveEdit : IGrooveEdit, DGrooveEditSink_Event
    {
    }

    // The IID of IGrooveLayout is not in this code, so neither interface is imported.
    public interface GrooveHTMLTableLayout : GrooveUIFramework.IGrooveLayout, DGrooveLayoutSink_Event
    {
    }

    /// <summary>
    /// Adds no event interface. Its only base is IGrooveHTMLTableLayoutControlCell, so the Guid is
    /// what a cast from a GrooveHTMLTableLayoutControlInfoClass object queries for.
    /// </summary>
    [ComImport, Guid("56941870-0965-11D3-B6E3-0050046861E3"), CoClass(typeof(GrooveHTMLTableLayoutControlInfoClass))]
    public interface GrooveHTMLTableLayoutControlInfo : IGrooveHTMLTableLayoutControlCell
    {
    }

    /// <summary>
    /// Pairs IGrooveHeader with DGrooveHeaderSink_Event. Every header sink method and delegate
    /// below passes the column as a short, so column values are confined to -32768..32767.
    /// </summary>
    [ComImport, Guid("14442571-2292-11D4-818D-0050DA5F0829"), CoClass(typeof(GrooveHeaderClass))]
    public interface GrooveHeader : IGrooveHeader, DGrooveHeaderSink_Event
    {
    }

    /// <summary>
    /// Pairs IGrooveImage with DGrooveImageDropFileSink_Event. Both drop-file sink interfaces below
    /// declare a Begin, a plain and an End method, and only the middle one also takes a file path.
    /// </summary>
    [ComImport, Guid("2CB12FB3-3B83-11D3-9756-00104B9B172F"), CoClass(typeof(GrooveImageClass))]
    public interface GrooveImage : IGrooveImage, DGrooveImageDropFileSink_Event
    {
    }

    /// <summary>
    /// Has the same shape as GrooveHTMLTableLayoutControlInfo: one cell interface as its only base,
    /// no events, and new creating GrooveSplitterLayoutControlInfoClass.
    /// </summary>
    [ComImport, Guid("D9E35F62-1DBD-11D3-B6E9-0050046861E3"), CoClass(typeof(GrooveSplitterLayoutControlInfoClass))]
    public interface GrooveSplitterLayoutControlInfo : IGrooveSplitterLayoutControlCell
    {
    }

    // The IID of IGrooveScriptHostComponent is not in this code, so neither interface is imported.
    public interface GrooveScriptHostComponent : IGrooveScriptHostComponent, DGrooveScriptHostEvents_Event
    {
    }

    /// <summary>
    /// Carries no ComImport and no Guid and declares no members. The dual setting therefore only
    /// describes how the type would be exported to COM; here it serves as a base of
    /// GrooveScriptHostComponent.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGrooveScriptHostComponent
    {
    }

    /// <summary>
    /// Pairs IGrooveViewContainer with DGrooveViewContainerLayoutUpdateListener_Event. The matching
    /// handler delegate receives a string key and the IGrooveLayout being set.
    /// </summary>
    [ComImport, Guid("C74B25B1-E3B4-11D2-B6D4-0050046861E3"), CoClass(typeof(GrooveViewContainerClass))]
    public interface GrooveViewContainer : IGrooveViewContainer, DGrooveViewContainerLayoutUpdateListener_Event
    {
    }

    // The IID of IGrooveToolBar is not in this code, so neither interface is imported.
    public interface GrooveToolBar : IGrooveToolBar, DGrooveUICommandContainerListener_Event
    {
    }

    /// <summary>
    /// Declares no members, like IGrooveScriptHostComponent. GrooveToolBar shares
    /// DGrooveUICommandContainerListener_Event with GrooveMenu, so the event members reached
    /// through either type are the same.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGrooveToolBar
    {
    }

    /// <summary>
    /// Adds no event interface. new creates GrooveImageListClass, and casts query this Guid for
    /// IGrooveImageList.
    /// </summary>
    [ComImport, Guid("DBE41B38-BD8B-42F0-A99A-02429A6F87E6"), CoClass(typeof(GrooveImageListClass))]
    public interface GrooveImageList : IGrooveImageList
    {
    }

    /// <summary>
    /// Pairs IGrooveListBox with DGrooveListBoxSink_Event. DGrooveListBoxSink below passes two
    /// strings to each of its methods.
    /// </summary>
    [ComImport, Guid("58061457-111F-4AD4-B79D-ADDEA54FB311"), CoClass(typeof(GrooveListBoxClass))]
    public interface GrooveListBox : IGrooveListBox, DGrooveListBoxSink_Event
    {
    }

    /// <summary>
    /// The default interface here is IGrooveUICommandContainer rather than a menu-specific one.
    /// This Guid is what a cast from a GrooveMenuClass object queries for.
    /// </summary>
    [ComImport, Guid("5C124176-92FF-44F7-885C-DA2ED9C88955"), CoClass(typeof(GrooveMenuClass))]
    public interface GrooveMenu : IGrooveUICommandContainer, DGrooveUICommandContainerListener_Event
    {
    }

    // The IID of IGrooveLayout is not in this code, so neither interface is imported.
    public interface GrooveMultiCellLayout : GrooveUIFramework.IGrooveLayout
    {
    }

    /// <summary>
    /// Has the same shape as the other ControlInfo interfaces: one cell interface, no events, and
    /// new creating GrooveMultiCellLayoutControlInfoClass.
    /// </summary>
    [ComImport, Guid("490560A2-2993-11D3-B6EA-0050046861E3"), CoClass(typeof(GrooveMultiCellLayoutControlInfoClass))]
    public interface GrooveMultiCellLayoutControlInfo : IGrooveMultiCellLayoutControlCell
    {
    }

    /// <summary>
    /// Adds no event interface. new creates GrooveScriptFreeThreadedComponentClass.
    /// </summary>
    [ComImport, Guid("AEAFF472-102D-4507-8F4A-23D923E53F92"), CoClass(typeof(GrooveScriptFreeThreadedComponentClass))]
    public interface GrooveScriptFreeThreadedComponent : IGrooveScriptFreeThreadedComponent
    {
    }

    // The IID of IGrooveScriptHost is not in this code, so neither interface is imported.
    public interface GrooveScriptHost : IGrooveScriptHost, DGrooveScriptHostEvents_Event
    {
    }

    /// <summary>
    /// Declares no members. GrooveScriptHost, like GrooveScriptHostComponent, adds
    /// DGrooveScriptHostEvents_Event beside it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGrooveScriptHost
    {
    }

    // The IID of IGrooveTabControl is not in this code, so neither interface is imported.
    public interface GrooveTabControl : IGrooveTabControl, DGrooveTabControlSink_Event
    {
    }

    /// <summary>
    /// Declares no members. GrooveTabControl and GrooveTabControl2 both add
    /// DGrooveTabControlSink_Event, so their event members are the same.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGrooveTabControl
    {
    }

    /// <summary>
    /// Pairs IGrooveComboBox with DGrooveComboBoxSink_Event. The combo box has both a dispatch sink
    /// and a vtable sink below, with the same six methods.
    /// </summary>
    [ComImport, Guid("AE505522-16CA-11D4-A18E-0050DABAF06C"), CoClass(typeof(GrooveComboBoxClass))]
    public interface GrooveComboBox : IGrooveComboBox, DGrooveComboBoxSink_Event
    {
    }

    /// <summary>
    /// Pairs IGrooveStatic with DGrooveStaticSink_Event. The static sinks below report a click and
    /// a double click, each naming the control.
    /// </summary>
    [ComImport, Guid("03225F10-ED17-11D2-B6D7-0050046861E3"), CoClass(typeof(GrooveStaticClass))]
    public interface GrooveStatic : IGrooveStatic, DGrooveStaticSink_Event
    {
    }

    /// <summary>
    /// The only base is IGrooveForm from GrooveUIFramework, so a sub form is reached through the
    /// same form interface and has no events of its own.
    /// </summary>
    [ComImport, Guid("A9181BE1-A913-11D3-80CD-00500487878E"), CoClass(typeof(GrooveSubFormClass))]
    public interface GrooveSubForm : GrooveUIFramework.IGrooveForm
    {
    }

    // The IID of IGrooveTabControl2 is not in this code, so neither interface is imported.
    public interface GrooveTabControl2 : IGrooveTabControl2, DGrooveTabControlSink_Event
    {
    }

    /// <summary>
    /// Declares no members, like IGrooveTabControl.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGrooveTabControl2
    {
    }

    /// <summary>
    /// Pairs IGrooveTimer with DGrooveTimerEvents_Event. Each timer handler delegate below receives
    /// only the timer's name.
    /// </summary>
    [ComImport, Guid("B0D70DA3-017A-11D3-A5F3-00105A0D058F"), CoClass(typeof(GrooveTimerClass))]
    public interface GrooveTimer : IGrooveTimer, DGrooveTimerEvents_Event
    {
    }

    /// <summary>
    /// Because the interface derives from IUnknown, callers reach these methods by vtable slot,
    /// starting right after the three IUnknown slots. Declaration order is therefore the binary
    /// contract, and moving or inserting a method shifts every later call onto the wrong method.
    /// Without PreserveSig, each void method stands for one that returns an HRESULT, and a failing
    /// HRESULT becomes an exception on the managed side.
    /// </summary>
    [ComImport, Guid("3DE48111-FA01-11D3-BDE3-0050DACD2017"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveImageDropFileSink
    {
        /// <summary>
        /// Strings on COM interface methods marshal as BSTR by default, so the path arrives as a
        /// BSTR.
        /// </summary>
        void OnImageDropFileBegin(String bstrElementPath);
        /// <summary>
        /// Takes the same element path as the Begin and End calls plus the file path, two BSTRs in
        /// this order.
        /// </summary>
        void OnImageDropFile(String bstrElementPath, String bstrFilePath);
        void OnImageDropFileEnd(String bstrElementPath);
    }

    /// <summary>
    /// Derives from IUnknown, so the order of these seven methods fixes their slots. A bool on a
    /// COM interface method marshals as VARIANT_BOOL by default: the native side passes
    /// VARIANT_TRUE or VARIANT_FALSE, and the runtime turns them into true and false.
    /// </summary>
    [ComImport, Guid("724AE7BB-E694-4C98-A20A-54BE5877AA00"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveListViewSink
    {
        /// <summary>
        /// nItem is a 32-bit int and bSelectionStatus a VARIANT_BOOL. A native call with
        /// VARIANT_TRUE for item 3 arrives as (name, 3, true).
        /// </summary>
        void OnListViewSelectionChanged(string bstrViewName, int nItem, bool bSelectionStatus);
        void OnListViewCheckChanged(string bstrViewName, int nItem, bool bCheckedStatus);
        /// <summary>
        /// Unlike the item methods, this method takes a column index rather than an item index.
        /// </summary>
        void OnListViewColumnClick(string bstrView, int nColumn);
        void OnListViewItemDelete(string bstrViewName, int nItem);
        void OnListViewItemInserted(string bstrViewName, int nItem);
        void OnListViewItemActivated(string bstrViewName, int nItem);
        void OnListViewItemDblClick(string bstrViewName, int nItem);
    }

    /// <summary>
    /// A dispatch interface that declares no methods, so no DISPID that arrives through
    /// IDispatch::Invoke finds a member here. GrooveScriptHost and GrooveScriptHostComponent both
    /// pair with its _Event interface.
    /// </summary>
    [ComImport, Guid("8F9F0171-BED2-11D3-80A7-005004D38CA2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveScriptHostEvents
    {
    }

    /// <summary>
    /// Declares eight methods in the same order as DGrooveTreeCtrlSink's DispIds 1 to 8, but here
    /// the order itself is the contract because calls go by vtable slot.
    /// </summary>
    [ComImport, Guid("3E24DF3A-5295-459B-BC50-2C0267FD9D00"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveTreeCtrlSink
    {
        void OnTreeCtrlItemExpansionStart(string bstrRelatedContextID, string bstrTreeItemID, GrooveCommonComponents.GrooveTreeCtrlExpandOrder eExpandOrder);
        void OnTreeCtrlItemExpansionEnd(string bstrRelatedContextID, string bstrTreeItemID, GrooveCommonComponents.GrooveTreeCtrlExpandOrder eExpandOrder);
        /// <summary>
        /// Both label-edit methods hand over an IGrooveEventResult. For selection changes only the
        /// Start method does.
        /// </summary>
        void OnTreeCtrlLabelEditStart(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemDisplayName, GrooveMiscServices.IGrooveEventResult pReturnCode);
        void OnTreeCtrlLabelEditEnd(string bstrRelatedContextID, string bstrTreeItemID, string bstrNewTreeItemDisplayName, GrooveMiscServices.IGrooveEventResult pReturnCode);
        void OnTreeCtrlSelectionChangeStart(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemIDPublicKey, GrooveCommonComponents.GrooveSelectionChangeActionTrigger eSelectionChangeActionTrigger, GrooveMiscServices.IGrooveEventResult pReturnCode);
        void OnTreeCtrlSelectionChangeEnd(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemIDPublicKey, GrooveCommonComponents.GrooveSelectionChangeActionTrigger eSelectionChangeActionTrigger);
        void OnTreeCtrlDeleteItem(string bstrRelatedContextID, string bstrTreeItemID);
        /// <summary>
        /// The coordinates are 16-bit signed values, so they stay within -32768..32767.
        /// </summary>
        void OnTreeCtrlContextMenu(string bstrRelatedContextID, string bstrTreeItemID, short xPos, short yPos);
    }

    /// <summary>
    /// Calls come through IDispatch::Invoke, and the runtime picks the method by the DISPID given
    /// here, not by declaration order. Changing a DispId leaves the caller's DISPID matching no
    /// method or the wrong one.
    /// </summary>
    [ComImport, Guid("C9465490-E485-11D3-923A-000000000000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveComboBoxSink
    {
        [DispId(1)]
        void OnSelectionChange(string bstrId, string bstrLabel);
        [DispId(2)]
        void OnDropDown(string bstrId);
        [DispId(3)]
        void OnComboBoxCloseUp(string bstrId);
        [DispId(4)]
        void OnComboBoxEditChange(string bstrId, string bstrText);
        [DispId(5)]
        void OnComboBoxSetFocus(string bstrId);
        [DispId(6)]
        void OnComboBoxKillFocus(string bstrId);
    }

    /// <summary>
    /// Declares the same six methods as DGrooveComboBoxSink in the same order. Here they are bound
    /// by vtable slot after IUnknown, so order matters and the DispId numbering does not apply.
    /// </summary>
    [ComImport, Guid("69AEB2D0-EC5C-11D2-B6D7-0050046861E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveComboBoxSink
    {
        void OnSelectionChange(string bstrId, string bstrLabel);
        void OnDropDown(string bstrId);
        void OnComboBoxCloseUp(string bstrId);
        void OnComboBoxEditChange(string bstrId, string bstrText);
        void OnComboBoxSetFocus(string bstrId);
        void OnComboBoxKillFocus(string bstrId);
    }

    /// <summary>
    /// Every method passes the source string and a short index. OnHeaderEndTrack alone adds an int
    /// width, and that extra parameter must stay last to keep the signature.
    /// </summary>
    [ComImport, Guid("14442572-2292-11D4-818D-0050DA5F0829"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveHeaderSink
    {
        void OnHeaderBeginDrag(string eventSource, short index);
        void OnHeaderBeginTrack(string eventSource, short index);
        void OnHeaderDividerDblClick(string eventSource, short index);
        void OnHeaderEndDrag(string eventSource, short index);
        void OnHeaderEndTrack(string eventSource, short index, int expectedWidth);
        void OnHeaderItemChanged(string eventSource, short index);
        void OnHeaderItemClick(string eventSource, short index);
        void OnHeaderItemDblClick(string eventSource, short index);
    }

    /// <summary>
    /// Each method first receives the component that raised the event, as an IGrooveComponent
    /// interface pointer. The expansion methods use GrooveTreeViewExpandOrder, which is a separate
    /// enum from GrooveTreeCtrlExpandOrder, so converting between them needs an explicit cast.
    /// </summary>
    [ComImport, Guid("8DDA7761-3DAC-11D5-BE23-0050DACD2017"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveTreeViewListener
    {
        void OnTreeViewItemExpansionBegin(GrooveComponents.IGrooveComponent eventSource, string jid, GrooveTreeViewExpandOrder order);
        void OnTreeViewItemExpansionEnd(GrooveComponents.IGrooveComponent eventSource, string jid, GrooveTreeViewExpandOrder order);
        void OnTreeViewLabelEditBegin(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveMiscServices.IGrooveEventResult eventStatus);
        void OnTreeViewLabelEditEnd(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveMiscServices.IGrooveEventResult eventStatus);
        void OnTreeViewSelectionChangeBegin(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveSelectionChangeActionTrigger trigger, GrooveMiscServices.IGrooveEventResult eventStatus);
        void OnTreeViewSelectionChangeEnd(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveSelectionChangeActionTrigger trigger);
        void OnTreeViewDeleteItem(GrooveComponents.IGrooveComponent eventSource, string jid);
        void OnTreeViewContextMenu(GrooveComponents.IGrooveComponent eventSource, string jid, short x, short y);
    }

    /// <summary>
    /// Derives from IUnknown and has two slots: OnClick first, then OnDblClick.
    /// </summary>
    [ComImport, Guid("63F24911-F5D5-11D3-8188-0050DA5F0829"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveStaticSink
    {
        void OnClick(string bstrControlName);
        void OnDblClick(string bstrControlName);
    }

    /// <summary>
    /// The explicit BStr attributes spell out the default string marshalling. [In] means no value
    /// is copied back to the caller. The IGrooveEventResult parameters travel as interface
    /// pointers, so the managed side receives a runtime-callable wrapper around the caller's
    /// object.
    /// </summary>
    [ComImport, Guid("BE422361-3323-4F84-B8BB-4EF77FF7CDDA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveTreeCtrlSink
    {
        [DispId(1)]
        void OnTreeCtrlItemExpansionStart([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] GrooveTreeCtrlExpandOrder eOrder);
        [DispId(2)]
        void OnTreeCtrlItemExpansionEnd([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] GrooveTreeCtrlExpandOrder eOrder);
        [DispId(3)]
        void OnTreeCtrlLabelEditStart([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pGrooveEventResult);
        [DispId(4)]
        void OnTreeCtrlLabelEditEnd([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pGrooveEventResult);
        [DispId(5)]
        void OnTreeCtrlSelectionChangeStart([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrUserKey, [In] GrooveSelectionChangeActionTrigger eTrigger, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pIGrooveEventResult);
        [DispId(6)]
        void OnTreeCtrlSelectionChangeEnd([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrUserKey, [In] GrooveSelectionChangeActionTrigger eTrigger);
        [DispId(7)]
        void OnTreeCtrlDeleteItem([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema);
        [DispId(8)]
        void OnTreeCtrlContextMenu([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] short ptClickX, [In] short ptClickY);
    }

    /// <summary>
    /// Has a single slot after IUnknown. The layout arrives as an interface pointer and is seen in
    /// managed code through a runtime-callable wrapper.
    /// </summary>
    [ComImport, Guid("22CB8693-7873-11D4-BDFF-0050DACD2017"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveViewContainerLayoutUpdateListener
    {
        void OnViewContainerSetLayout([In, MarshalAs(UnmanagedType.BStr)] string bstrViewContainerIdentityUrl, [In, MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayout pIGrooveLayout);
    }

    /// <summary>
    /// The dispatch counterpart of IGrooveImageDropFileSink, with DispIds 1 to 3 following the
    /// Begin, plain, End order of that interface.
    /// </summary>
    [ComImport, Guid("3DE48112-FA01-11D3-BDE3-0050DACD2017"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveImageDropFileSink
    {
        [DispId(1)]
        void OnImageDropFileBegin([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName);
        [DispId(2)]
        void OnImageDropFile([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [DispId(3)]
        void OnImageDropFileEnd([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName);
    }

    /// <summary>
    /// Both methods take two strings, and DispIds 1 and 2 decide which one an Invoke call reaches.
    /// </summary>
    [ComImport, Guid("C3A7FC31-FA8B-11D3-94EB-0050DAD881E4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveListBoxSink
    {
        [DispId(1)]
        void OnSelectionChange(string a, string b);
        [DispId(2)]
        void OnListBoxDblClick(string a, string b);
    }

    /// <summary>
    /// Derives from IUnknown and has four slots in this order: change, return, set focus, kill
    /// focus. Each slot takes one string.
    /// </summary>
    [ComImport, Guid("BB3E1B91-EC89-11D2-B6D7-0050046861E3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGrooveEditSink
    {
        void OnChange(string a);
        void OnReturn(string a);
        void OnSetFocus(string a);
        void OnKillFocus(string a);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of an exported type library. The seven
    /// DGrooveListViewSink delegates mirror IGrooveListViewSink's seven methods one for one in
    /// parameter count, order and types: string, int, bool. Only the names differ, and names play
    /// no part in binding a handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveListViewSink_OnListViewSelectionChangedEventHandler(String bstrName, int lItemIndex, bool bSelected);

    [ComVisible(false)]
    public delegate void DGrooveListViewSink_OnListViewCheckChangedEventHandler(String bstrName, int lItemIndex, bool bChecked);

    [ComVisible(false)]
    public delegate void DGrooveListViewSink_OnListViewColumnClickEventHandler(String bstrName, int lColumnIndex);

    [ComVisible(false)]
    public delegate void DGrooveListViewSink_OnListViewItemDeleteEventHandler(String bstrName, int lIndex);

    [ComVisible(false)]
    public delegate void DGrooveListViewSink_OnListViewItemInsertedEventHandler(String bstrName, int lIndex);

    [ComVisible(false)]
    public delegate void DGrooveListViewSink_OnListViewItemActivatedEventHandler(String bstrName, int lIndex);

    [ComVisible(false)]
    public delegate void DGrooveListViewSink_OnListViewItemDblClickEventHandler(String bstrName, int lIndex);

    /// <summary>
    /// These three delegates take the same parameters as IGrooveImageDropFileSink's Begin, plain
    /// and End methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveImageDropFileSink_OnImageDropFileBeginEventHandler(String bstrElementPath);

    [ComVisible(false)]
    public delegate void IGrooveImageDropFileSink_OnImageDropFileEventHandler(String bstrElementPath, String bstrFilePath);

    [ComVisible(false)]
    public delegate void IGrooveImageDropFileSink_OnImageDropFileEndEventHandler(String bstrElementPath);

    /// <summary>
    /// Has the same parameter types as
    /// IGrooveViewContainerLayoutUpdateListener.OnViewContainerSetLayout: a string, then the
    /// IGrooveLayout.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler(string key, GrooveUIFramework.IGrooveLayout pLayout);

    /// <summary>
    /// Has the same signature as the matching DGrooveListViewSink delegate, but it is a distinct
    /// type. C# does not convert one delegate type to another, so an existing delegate of one kind
    /// must be wrapped anew for the other; a method group can be assigned to either.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveListViewSink_OnListViewSelectionChangedEventHandler(string bstrViewName, int nItem, bool bSelectionStatus);

    [ComVisible(false)]
    public delegate void IGrooveListViewSink_OnListViewCheckChangedEventHandler(string bstrViewName, int nItem, bool bCheckedStatus);

    [ComVisible(false)]
    public delegate void IGrooveListViewSink_OnListViewColumnClickEventHandler(string bstrView, int nColumn);

    [ComVisible(false)]
    public delegate void IGrooveListViewSink_OnListViewItemDeleteEventHandler(string bstrViewName, int nItem);

    [ComVisible(false)]
    public delegate void IGrooveListViewSink_OnListViewItemInsertedEventHandler(string bstrViewName, int nItem);

    [ComVisible(false)]
    public delegate void IGrooveListViewSink_OnListViewItemActivatedEventHandler(string bstrViewName, int nItem);

    [ComVisible(false)]
    public delegate void IGrooveListViewSink_OnListViewItemDblClickEventHandler(string bstrViewName, int nItem);

    /// <summary>
    /// Close receives only the layout name. Changed also receives a
    /// GrooveUIFramework.GrooveLayoutAction and a detail string, in that order.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveLayoutSink_OnLayoutCloseEventHandler(string bstrLayoutName);

    [ComVisible(false)]
    public delegate void DGrooveLayoutSink_OnLayoutChangedEventHandler(string bstrLayoutName, GrooveUIFramework.GrooveLayoutAction Action, string bstrDetail);

    /// <summary>
    /// Receives only the timer's name as a string.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveTimerEvents_OnTimerEventHandler(string TimerName);

    /// <summary>
    /// The four DGrooveEditSink delegates each receive just the edit's name, one for each
    /// IGrooveEditSink method.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveEditSink_OnChangeEventHandler(string bstrEditName);

    [ComVisible(false)]
    public delegate void DGrooveEditSink_OnReturnEventHandler(string bstrEditName);

    [ComVisible(false)]
    public delegate void DGrooveEditSink_OnSetFocusEventHandler(string bstrEditName);

    [ComVisible(false)]
    public delegate void DGrooveEditSink_OnKillFocusEventHandler(string bstrEditName);

    /// <summary>
    /// Receives the control name, matching IGrooveStaticSink.OnClick.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveStaticSink_OnClickEventHandler(String bstrName);

    [ComVisible(false)]
    public delegate void DGrooveStaticSink_OnDblClickEventHandler(String bstrName);

    /// <summary>
    /// Boolean is the same type as bool, so this signature matches a handler that takes (string,
    /// bool).
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler(String bstrUserID, Boolean bHasUnreadMarks);

    /// <summary>
    /// The eight IGrooveTreeCtrlSink delegates repeat IGrooveTreeCtrlSink's parameter lists
    /// exactly, including the enum types and the IGrooveEventResult where the interface has one.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler(string bstrRelatedContextID, string bstrTreeItemID, GrooveCommonComponents.GrooveTreeCtrlExpandOrder eExpandOrder);

    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler(string bstrRelatedContextID, string bstrTreeItemID, GrooveCommonComponents.GrooveTreeCtrlExpandOrder eExpandOrder);

    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemDisplayName, GrooveMiscServices.IGrooveEventResult pReturnCode);

    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler(string bstrRelatedContextID, string bstrTreeItemID, string bstrNewTreeItemDisplayName, GrooveMiscServices.IGrooveEventResult pReturnCode);

    /// <summary>
    /// This is the only tree-control delegate that takes five parameters, ending with the
    /// IGrooveEventResult after the trigger.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemIDPublicKey, GrooveCommonComponents.GrooveSelectionChangeActionTrigger eSelectionChangeActionTrigger, GrooveMiscServices.IGrooveEventResult pReturnCode);

    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler(string bstrRelatedContextID, string bstrTreeItemID, string bstrTreeItemIDPublicKey, GrooveCommonComponents.GrooveSelectionChangeActionTrigger eSelectionChangeActionTrigger);

    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler(string bstrRelatedContextID, string bstrTreeItemID);

    /// <summary>
    /// Keeps the coordinates as short, matching the sink method, so a handler gets the same 16-bit
    /// values.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler(string bstrRelatedContextID, string bstrTreeItemID, short xPos, short yPos);

    /// <summary>
    /// The six DGrooveComboBoxSink delegates follow the dispatch sink's methods. Each takes the
    /// control id, and selection change and edit change add a second string.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveComboBoxSink_OnSelectionChangeEventHandler(string bstrId, string bstrLabel);

    [ComVisible(false)]
    public delegate void DGrooveComboBoxSink_OnDropDownEventHandler(string bstrId);

    [ComVisible(false)]
    public delegate void DGrooveComboBoxSink_OnComboBoxCloseUpEventHandler(string bstrId);

    [ComVisible(false)]
    public delegate void DGrooveComboBoxSink_OnComboBoxEditChangeEventHandler(string bstrId, string bstrText);

    [ComVisible(false)]
    public delegate void DGrooveComboBoxSink_OnComboBoxSetFocusEventHandler(string bstrId);

    [ComVisible(false)]
    public delegate void DGrooveComboBoxSink_OnComboBoxKillFocusEventHandler(string bstrId);

    /// <summary>
    /// These delegates share every signature with the DGrooveComboBoxSink ones above but are
    /// separate delegate types.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveComboBoxSink_OnSelectionChangeEventHandler(string bstrId, string bstrLabel);

    [ComVisible(false)]
    public delegate void IGrooveComboBoxSink_OnDropDownEventHandler(string bstrId);

    [ComVisible(false)]
    public delegate void IGrooveComboBoxSink_OnComboBoxCloseUpEventHandler(string bstrId);

    [ComVisible(false)]
    public delegate void IGrooveComboBoxSink_OnComboBoxEditChangeEventHandler(string bstrId, string bstrText);

    [ComVisible(false)]
    public delegate void IGrooveComboBoxSink_OnComboBoxSetFocusEventHandler(string bstrId);

    [ComVisible(false)]
    public delegate void IGrooveComboBoxSink_OnComboBoxKillFocusEventHandler(string bstrId);

    /// <summary>
    /// Has the same shape as DGrooveLayoutSink_OnLayoutCloseEventHandler, a single layout name.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveLayoutSink_OnLayoutCloseEventHandler(string layoutName);

    [ComVisible(false)]
    public delegate void IGrooveLayoutSink_OnLayoutChangedEventHandler(string layoutName, GrooveUIFramework.GrooveLayoutAction layoutAction, string layoutType);

    [ComVisible(false)]
    public delegate void IGrooveTabControlSink_OnSelectionChangedEventHandler(string bstrItemPath, GrooveCommonComponents.GrooveTabControlKeyStates KeyStates);

    /// <summary>
    /// Returns a string. Invoking a multicast delegate returns only the last handler's result: with
    /// A returning "x" attached before B returning "y", the call yields "y" and A's value is
    /// dropped.
    /// </summary>
    [ComVisible(false)]
    public delegate string IGrooveTabControlSink_OnInitTooltipEventHandler(string bstrItemPath);

    /// <summary>
    /// Receives the tab group and the new index as a 32-bit int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveTabControlSink_OnTabOrderChangeEventHandler(string bstrTabGroup, int nNewTabIndex);

    /// <summary>
    /// Has the same signature, a single contact id string, as the
    /// DGrooveContactStoreContactListEngineSink delegate that follows.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler(string bstrContactId);

    [ComVisible(false)]
    public delegate void DGrooveContactStoreContactListEngineSink_OnContactChangedEventHandler(string bstrContactId);

    /// <summary>
    /// The eight IGrooveHeaderSink delegates mirror that interface's methods. Only
    /// OnHeaderEndTrack's delegate has the extra int width.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderBeginDragEventHandler(string eventSource, short index);

    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderBeginTrackEventHandler(string eventSource, short index);

    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderDividerDblClickEventHandler(string eventSource, short index);

    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderEndDragEventHandler(string eventSource, short index);

    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderEndTrackEventHandler(string eventSource, short index, int expectedWidth);

    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderItemChangedEventHandler(string eventSource, short index);

    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderItemClickEventHandler(string eventSource, short index);

    [ComVisible(false)]
    public delegate void IGrooveHeaderSink_OnHeaderItemDblClickEventHandler(string eventSource, short index);

    /// <summary>
    /// These delegates repeat the parameter lists of the IGrooveTreeViewListener methods of the
    /// same name. The first parameter is the raising IGrooveComponent.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveMiscServices.IGrooveEventResult eventStatus);

    [ComVisible(false)]
    public delegate void IGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveMiscServices.IGrooveEventResult eventStatus);

    /// <summary>
    /// Takes five parameters, ending with the IGrooveEventResult after the trigger, as the
    /// listener's SelectionChangeBegin does.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveSelectionChangeActionTrigger trigger, GrooveMiscServices.IGrooveEventResult eventStatus);

    [ComVisible(false)]
    public delegate void IGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler(GrooveComponents.IGrooveComponent eventSource, string jid, string displayIndentityId, GrooveSelectionChangeActionTrigger trigger);

    [ComVisible(false)]
    public delegate void IGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler(GrooveComponents.IGrooveComponent eventSource, string jid);

    /// <summary>
    /// Receives the tab as a string and the key states as GrooveTabControlKeyStates, the same types
    /// as IGrooveTabControlSink_OnSelectionChangedEventHandler.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTabControlSink_OnSelectionChangedEventHandler(string bstrTab, GrooveTabControlKeyStates Flags);

    /// <summary>
    /// Returns a string like its IGrooveTabControlSink twin, so with several handlers attached only
    /// the last one's tooltip text comes back.
    /// </summary>
    [ComVisible(false)]
    public delegate string DGrooveTabControlSink_OnInitTooltipEventHandler(string bstrTab);

    /// <summary>
    /// The types match IGrooveTabControlSink_OnTabOrderChangeEventHandler: a string, then an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTabControlSink_OnTabOrderChangeEventHandler(string bstrFrom, int iTo);

    /// <summary>
    /// Receives only the timer's name, like the IGrooveTimerEvents delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTimerEvents_OnTimerEventHandler(string tickerName);

    /// <summary>
    /// The eight DGrooveHeaderSink delegates take the same types as the IGrooveHeaderSink ones: a
    /// string and a short column, plus an int width on EndTrack.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderBeginDragEventHandler(string bstrHeaderID, short lColumn);

    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderBeginTrackEventHandler(string bstrHeaderID, short lColumn);

    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderDividerDblClickEventHandler(string bstrHeaderID, short lColumn);

    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderEndDragEventHandler(string bstrHeaderID, short lColumn);

    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderEndTrackEventHandler(string bstrHeaderID, short lColumn, int dwWidth);

    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderItemChangedEventHandler(string bstrHeaderID, short lColumn);

    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderItemClickEventHandler(string bstrHeaderID, short lColumn);

    [ComVisible(false)]
    public delegate void DGrooveHeaderSink_OnHeaderItemDblClickEventHandler(string bstrHeaderID, short lColumn);

    /// <summary>
    /// Receives the control name, the same as the DGrooveStaticSink click delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveStaticSink_OnClickEventHandler(string bstrControlName);

    [ComVisible(false)]
    public delegate void IGrooveStaticSink_OnDblClickEventHandler(string bstrControlName);

    /// <summary>
    /// Only the parameter names differ from the IGrooveTreeViewListener label-edit delegates; the
    /// types and their order are identical.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewLabelEditBeginEventHandler(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID, string bstrLabelNew, GrooveMiscServices.IGrooveEventResult pIGrooveEventResult);

    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewLabelEditEndEventHandler(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID, string bstrLabelNew, GrooveMiscServices.IGrooveEventResult pIGrooveEventResult);

    /// <summary>
    /// Passes two string ids, then the trigger and the result object, the same types as
    /// IGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewSelectionChangeBeginEventHandler(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemIDOld, string bstrItemIDNew, GrooveSelectionChangeActionTrigger eActionTrigger, GrooveMiscServices.IGrooveEventResult pIGrooveEventResult);

    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewSelectionChangeEndEventHandler(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemIDOld, string bstrItemIDNew, GrooveSelectionChangeActionTrigger eActionTrigger);

    [ComVisible(false)]
    public delegate void DGrooveTreeViewListener_OnTreeViewDeleteItemEventHandler(GrooveComponents.IGrooveComponent pIGrooveComponent, string bstrItemID);

    /// <summary>
    /// Copies the MarshalAs and In attributes from DGrooveTreeCtrlSink. On a delegate they take
    /// effect only when the delegate is marshalled to native code, so a call made from managed code
    /// passes the strings and enum unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionStartEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] GrooveTreeCtrlExpandOrder eOrder);

    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlItemExpansionEndEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] GrooveTreeCtrlExpandOrder eOrder);

    /// <summary>
    /// The IGrooveEventResult comes last, after the label, matching DispId 3 of
    /// DGrooveTreeCtrlSink.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlLabelEditStartEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pGrooveEventResult);

    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlLabelEditEndEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrLabel, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pGrooveEventResult);

    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeStartEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrUserKey, [In] GrooveSelectionChangeActionTrigger eTrigger, [In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveEventResult pIGrooveEventResult);

    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlSelectionChangeEndEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In, MarshalAs(UnmanagedType.BStr)] string bstrUserKey, [In] GrooveSelectionChangeActionTrigger eTrigger);

    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlDeleteItemEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema);

    /// <summary>
    /// The short click coordinates match DispId 8 of DGrooveTreeCtrlSink.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTreeCtrlSink_OnTreeCtrlContextMenuEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrIdentityUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrToolSchema, [In] short ptClickX, [In] short ptClickY);

    /// <summary>
    /// Has the same parameter types as the DGrooveContactStoreContactListUnreadMarkListener
    /// delegate: a string, then a bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveContactStoreContactListUnreadMarkListener_OnUnreadMarkChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrContactUrl, [In] bool bUnreadMark);

    /// <summary>
    /// Has the same signature as IGrooveViewContainerLayoutUpdateListener.OnViewContainerSetLayout,
    /// attributes included.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveViewContainerLayoutUpdateListener_OnViewContainerSetLayoutEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrViewContainerIdentityUrl, [In, MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayout pIGrooveLayout);

    /// <summary>
    /// These three delegates follow DispIds 1 to 3 of DGrooveImageDropFileSink, and only the plain
    /// one carries the file path.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveImageDropFileSink_OnImageDropFileBeginEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName);

    [ComVisible(false)]
    public delegate void DGrooveImageDropFileSink_OnImageDropFileEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName, [In][MarshalAs(UnmanagedType.BStr)] string bstrFilePath);

    [ComVisible(false)]
    public delegate void DGrooveImageDropFileSink_OnImageDropFileEndEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrImageName);

    /// <summary>
    /// Both list-box delegates take two strings, in the same order as DGrooveListBoxSink's methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveListBoxSink_OnSelectionChangeEventHandler(string a, string b);

    [ComVisible(false)]
    public delegate void DGrooveListBoxSink_OnListBoxDblClickEventHandler(string a, string b);

    /// <summary>
    /// These four delegates each take the one string that the IGrooveEditSink method of the same
    /// name receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGrooveEditSink_OnChangeEventHandler(string a);

    [ComVisible(false)]
    public delegate void IGrooveEditSink_OnReturnEventHandler(string a);

    [ComVisible(false)]
    public delegate void IGrooveEditSink_OnSetFocusEventHandler(string a);

    [ComVisible(false)]
    public delegate void IGrooveEditSink_OnKillFocusEventHandler(string a);
}
