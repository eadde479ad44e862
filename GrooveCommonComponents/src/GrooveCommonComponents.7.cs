/*
 * Declares COM dispatch interfaces whose void methods each deliver a name or URL string, sometimes
 * with an index, width or flag, plus two managed delegates whose parameter lists mirror the
 * bulk-contact methods of the first interface. Each interface is ComImport and IDispatch-only, so
 * a call reaches an implementation through IDispatch::Invoke with the method's DispId, not through
 * a vtable slot. Binding depends on the Guid attributes and DispId numbers matching the COM
 * definitions; method names and declaration order do not drive dispatch. Strings cross as BSTRs
 * and every parameter is marked In, so nothing flows back to the caller.
 */
namespace GrooveCommonComponents {
    /// <summary>
    /// The Guid identifies this dispinterface to COM, so changing it or any DispId below breaks the
    /// match with the COM side. Its methods pass contacts either as an enumerator of URL strings
    /// for bulk adds and deletes, or as a single URL for one change.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("8ECB4C67-F7D7-11D4-B8E9-0050DACD1F75")]
    public interface DGrooveContactStoreContactListEngineSink {
        
        /// <summary>
        /// The enumerator is marshalled as a COM interface pointer, so the implementation reads the
        /// URLs through IGrooveBSTREnum instead of receiving a managed array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnMultipleContactsAdded([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] global::GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum);
        
        /// <summary>
        /// This uses the same marshalling as OnMultipleContactsAdded but is dispatched with DispId
        /// 2. Swapping the two ids would send adds to the delete handler and deletes to the add
        /// handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        void OnMultipleContactsDeleted([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] global::GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum);
        
        /// <summary>
        /// Unlike the bulk methods, this passes a single URL as a BSTR, which arrives as an
        /// ordinary managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void OnContactChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_pContactURL);
    }
    
    /// <summary>
    /// FDispatchable marks the interface as dispatchable; the Guid identifies the source
    /// interface that connection points advise against, so it must not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("C95BE182-3D8E-11D5-B8EF-0050DACD1F75")]
    public interface DGrooveContactStoreContactListUnreadMarkListener {
        
        /// <summary>
        /// A bool parameter on an IDispatch interface marshals as VARIANT_BOOL by default, so the
        /// COM side sends -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnUnreadMarkChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_ContactURL, [System.Runtime.InteropServices.In()] bool i_Read);
    }
    
    /// <summary>
    /// Every method here takes only a name string, so an implementation that serves several edit
    /// controls can tell them apart only by that name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("0A9A1271-88BE-11D3-80A1-005004D38CA2")]
    public interface DGrooveEditSink {
        
        /// <summary>
        /// DispIds 1 to 4 happen to follow declaration order here, but the COM side selects the
        /// method by that number alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnChange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name);
        
        [System.Runtime.InteropServices.DispId(2)]
        void OnReturn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name);
        
        [System.Runtime.InteropServices.DispId(3)]
        void OnSetFocus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name);
        
        [System.Runtime.InteropServices.DispId(4)]
        void OnKillFocus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name);
    }
    
    /// <summary>
    /// DefaultMember names OnHeaderBeginDrag because that method carries DispId 0, the DISPID_VALUE
    /// slot. The attribute and that DispId must stay on the same method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Reflection.DefaultMember("OnHeaderBeginDrag")]
    [System.Runtime.InteropServices.Guid("14442573-2292-11D4-818D-0050DA5F0829")]
    public interface DGrooveHeaderSink {
        
        /// <summary>
        /// The item index is a short and marshals as a 16-bit integer, so it can address header
        /// items only up to 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        void OnHeaderBeginDrag([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item);
        
        [System.Runtime.InteropServices.DispId(1)]
        void OnHeaderBeginTrack([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item);
        
        [System.Runtime.InteropServices.DispId(2)]
        void OnHeaderDividerDblClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item);
        
        [System.Runtime.InteropServices.DispId(3)]
        void OnHeaderEndDrag([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item);
        
        /// <summary>
        /// Only this method adds a third argument, a 32-bit int width, after the item index.
        /// Argument order must match the COM definition because IDispatch passes arguments by
        /// position.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        void OnHeaderEndTrack([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item, [System.Runtime.InteropServices.In()] int i_Width);
        
        [System.Runtime.InteropServices.DispId(5)]
        void OnHeaderItemChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item);
        
        [System.Runtime.InteropServices.DispId(6)]
        void OnHeaderItemClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item);
        
        [System.Runtime.InteropServices.DispId(7)]
        void OnHeaderItemDblClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] short i_Item);
    }
    
    /// <summary>
    /// Indexes here are int rather than the short used by the header sink. DispIds start at 1, so
    /// no default member is declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("44F0AAB2-B49C-4391-86F7-F192B08EAD3B")]
    public interface DGrooveListViewSink {
        
        /// <summary>
        /// The selection flag here, like the check flag in the next method, marshals as
        /// VARIANT_BOOL as other IDispatch bool parameters do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnListViewSelectionChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] int i_Index, [System.Runtime.InteropServices.In()] bool i_Selected);
        
        [System.Runtime.InteropServices.DispId(2)]
        void OnListViewCheckChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] int i_Index, [System.Runtime.InteropServices.In()] bool i_Checked);
        
        [System.Runtime.InteropServices.DispId(3)]
        void OnListViewColumnClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] int i_ColumnIndex);
        
        [System.Runtime.InteropServices.DispId(4)]
        void OnListViewItemDelete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] int i_Index);
        
        [System.Runtime.InteropServices.DispId(5)]
        void OnListViewItemInserted([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] int i_Index);
        
        [System.Runtime.InteropServices.DispId(6)]
        void OnListViewItemActivated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] int i_Index);
        
        [System.Runtime.InteropServices.DispId(7)]
        void OnListViewItemDblClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string i_Name, [System.Runtime.InteropServices.In()] int i_Index);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM type export. Its parameter list copies
    /// OnMultipleContactsAdded, including the MarshalAs and In attributes, so a handler of this
    /// type takes the same enumerator the sink method receives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] global::GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum);
    
    /// <summary>
    /// This delegate mirrors OnMultipleContactsDeleted the same way. Like both sink methods, it
    /// returns void, so a handler has no result to pass back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] global::GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum);
}
