namespace GrooveCommonComponents {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// DispInterface DGrooveSliderSink 
    /// </summary>
    [ComImport()]
    [Guid("912E1F6B-E0BB-43AC-B6B9-107A6A9AF206")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveSliderSink {
        
        /// <summary>
        /// Dispatch ID: 1
        /// </summary>
        [DispId(1)]
        void OnScroll();
    }
    
    /// <summary>
    /// Delegate for event OnScroll on DGrooveSliderSink.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveSliderSink_OnScrollEventHandler();
    
    /// <summary>
    /// DispInterface DGrooveSplitterSink 
    /// </summary>
    [ComImport()]
    [Guid("3DE48114-FA01-11D3-BDE3-0050DACD2017")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveSplitterSink {
        
        /// <summary>
        /// Dispatch ID: 1
        /// </summary>
        [DispId(1)]
        void OnSplitterDragEnd([In][MarshalAs(UnmanagedType.BStr)] string i_Name, [In]int i_Pane1SizeValue, [In][ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane1LayoutSizeType, [In]int i_Pane2SizeValue, [In][ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane2LayoutSizeType);
    }
    
    /// <summary>
    /// Delegate for event OnSplitterDragEnd on DGrooveSplitterSink.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveSplitterSink_OnSplitterDragEndEventHandler([In][MarshalAs(UnmanagedType.BStr)] string i_Name, [In]int i_Pane1SizeValue, [In][ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane1LayoutSizeType, [In]int i_Pane2SizeValue, [In][ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane2LayoutSizeType);
    
    /// <summary>
    /// DispInterface DGrooveStaticSink 
    /// </summary>
    [ComImport()]
    [Guid("63F24912-F5D5-11D3-8188-0050DA5F0829")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveStaticSink {
        
        /// <summary>
        /// Dispatch ID: -600
        /// </summary>
        [DispId(-600)]
        void OnClick([In][MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        /// <summary>
        /// Dispatch ID: -601
        /// </summary>
        [DispId(-601)]
        void OnDblClick([In][MarshalAs(UnmanagedType.BStr)] string i_Name);
    }

    /// <summary>
    /// DispInterface DGrooveTabControlSink 
    /// </summary>
    [ComImport()]
    [Guid("3E95E4AA-53A3-4031-940F-550B1578605C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveTabControlSink {
        
        /// <summary>
        /// Dispatch ID: 1
        /// </summary>
        [DispId(1)]
        void OnSelectionChanged([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In][ComAliasName("GrooveCommonComponents.GrooveTabControlKeyStates")] GrooveTabControlKeyStates i_KeyState);
        
        /// <summary>
        /// Dispatch ID: 2
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OnInitTooltip([In][MarshalAs(UnmanagedType.BStr)] string i_ID);
        
        /// <summary>
        /// Dispatch ID: 3
        /// </summary>
        [DispId(3)]
        void OnLClick([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In]int i_Left, [In]int i_Top, [In]int i_Right, [In]int i_Bottom);
        
        /// <summary>
        /// Dispatch ID: 4
        /// </summary>
        [DispId(4)]
        void OnRClick([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In]int i_Left, [In]int i_Top, [In]int i_Right, [In]int i_Bottom);
        
        /// <summary>
        /// Dispatch ID: 5
        /// </summary>
        [DispId(5)]
        void OnTabOrderChange([In][MarshalAs(UnmanagedType.BStr)] string i_ItemID, [In]int i_NewIndex);
    }
    
    /// <summary>
    /// Delegate for event OnLClick on DGrooveTabControlSink.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTabControlSink_OnLClickEventHandler([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In]int i_Left, [In]int i_Top, [In]int i_Right, [In]int i_Bottom);
    
    /// <summary>
    /// Delegate for event OnRClick on DGrooveTabControlSink.
    /// </summary>
    [ComVisible(false)]
    public delegate void DGrooveTabControlSink_OnRClickEventHandler([In][MarshalAs(UnmanagedType.BStr)] string i_ID, [In]int i_Left, [In]int i_Top, [In]int i_Right, [In]int i_Bottom);
    
    /// <summary>
    /// DispInterface DGrooveTimerEvents 
    /// </summary>
    [ComImport()]
    [Guid("C3A7FC12-FA8B-11D3-94EB-0050DAD881E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveTimerEvents {
        
        /// <summary>
        /// Dispatch ID: 1
        /// </summary>
        [DispId(1)]
        void OnTimer([In][MarshalAs(UnmanagedType.BStr)] string i_Name);
    }
}
