/*
 * Declares the managed side of a COM type library for UI pieces. It holds delegate types for
 * command-listener callbacks, two imported COM interfaces and a set of int-backed enums whose
 * values cross the COM boundary. One interface covers a view container's background and focus, the
 * other an XY layout control's placement and current pixel geometry. Every interface member is an
 * InternalCall stub that the runtime routes through COM interop: strings travel as BSTRs,
 * interface arguments travel as COM interface pointers, and a failing HRESULT becomes an
 * exception. Nothing here holds state, so the declaration order, DispIds and marshaling attributes
 * are the whole contract.
 */
namespace GrooveCommonComponents
{
    
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandContainerListener2_OnCommand2EventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommandContainer2 i_pIContainer, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandContainerListener2_OnUpdateCommandState2EventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommandContainer2 i_pIContainer, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandContainerListener2_OnUpdateContainerState2EventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommandContainer2 i_pIContainer);
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandContainerListener_OnCommandEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommandContainer i_pIContainer);
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandListener_OnCommandEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
    
    /// <summary>
    /// Delegates
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]public delegate void IGrooveUICommandListener_OnUpdateCommandStateEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
    
    /// <summary>
    /// Interface IGrooveViewContainer
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(4160)]
    [System.Runtime.InteropServices.Guid("C74B25B1-E3B4-11D2-B6D4-0050046861E3")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IGrooveViewContainer
    {
        
        /// <summary>
        /// For a ComImport interface with no InterfaceType attribute, the runtime treats it as dual
        /// and assigns vtable slots in declaration order. Inserting, removing or reordering members
        /// here therefore sends every later early-bound call to the wrong slot. The bool result is
        /// the method's retval and marshals as VARIANT_BOOL by default. Without PreserveSig, a
        /// failing HRESULT throws a COMException instead of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        bool FindVisibleComponentByName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.Out()] out GrooveComponents.IGrooveComponent o_ppIComponent);
        
        /// <summary>
        /// The style string goes in only, as a BSTR. No set of allowed values is enforced on the
        /// managed side; whatever string the caller gives is passed on unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        void SetBackgroundStyle([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Style);
        
        /// <summary>
        /// Uses the same in-only BSTR marshaling as SetBackgroundStyle. A null string crosses as a
        /// null BSTR, and the URL's form is not checked before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        void SetBackgroundImage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ImageURL);
        
        /// <summary>
        /// Takes no arguments, so the call carries only the interface pointer. As with every void
        /// method here, the HRESULT is consumed by interop and turned into an exception on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        void SetBackgroundTransparent();
        
        /// <summary>
        /// Picks the focus target by name, in the same BSTR form that FindVisibleComponentByName
        /// takes for its lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        void SetFocus([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Name);
        
        /// <summary>
        /// The parameterless counterpart of SetFocus. It has its own DispId for late-bound
        /// IDispatch callers and its own vtable slot, directly after SetFocus, for early-bound
        /// ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        void SetDefaultFocus();
    }
    
    /// <summary>
    /// Interface IGrooveXYLayoutControlInfo
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(4160)]
    [System.Runtime.InteropServices.Guid("49689D20-073C-11D3-B6E3-0050046861E3")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IGrooveXYLayoutControlInfo
    {
        
        /// <summary>
        /// All four bounds are plain ints passed by value in left, top, right, bottom order.
        /// Because they share one type, swapped arguments compile without any warning. As in
        /// IGrooveViewContainer, declaration order fixes the vtable slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        void SetRect([System.Runtime.InteropServices.In] int i_Left, [System.Runtime.InteropServices.In] int i_Top, [System.Runtime.InteropServices.In] int i_Right, [System.Runtime.InteropServices.In] int i_Bottom);
        
        /// <summary>
        /// Takes one dimension specification, then two identical triplets of value, size type and
        /// side flag. The two bools each cross as VARIANT_BOOL by default. The spec and size-type
        /// parameters are typed as GrooveXYLayoutDimensionSpecification and GrooveLayoutSizeType
        /// through ComAliasName, not as the tag-prefixed enums declared below. Two ints and two
        /// bools share a type, so mixing up the first and second triplet still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void SetX([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveXYLayoutDimensionSpecification")] GrooveXYLayoutDimensionSpecification i_XSpec, [System.Runtime.InteropServices.In] int i_Value1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType1, [System.Runtime.InteropServices.In] bool i_FromRight1, [System.Runtime.InteropServices.In] int i_Value2, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType2, [System.Runtime.InteropServices.In] bool i_FromRight2);
        
        /// <summary>
        /// The read-back mirror of SetX, with the same seven parameters in the same order, all as
        /// out arguments. The caller must supply seven variables. A failing HRESULT throws before
        /// the caller can use any of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void GetX([System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveXYLayoutDimensionSpecification")] [System.Runtime.InteropServices.Out()] out GrooveXYLayoutDimensionSpecification o_pXSpec, [System.Runtime.InteropServices.Out()] out int o_pValue1, [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [System.Runtime.InteropServices.Out()] out GrooveLayoutSizeType o_pLayoutSizeType1, [System.Runtime.InteropServices.Out()] out bool o_pFromRight1, [System.Runtime.InteropServices.Out()] out int o_pValue2, [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [System.Runtime.InteropServices.Out()] out GrooveLayoutSizeType o_pLayoutSizeType2, [System.Runtime.InteropServices.Out()] out bool o_pFromRight2);
        
        /// <summary>
        /// The vertical twin of SetX, with the same shape and FromBottom flags in place of
        /// FromRight. In the tag-prefixed enum below, Y choices occupy bits 16, 32 and 64, and X
        /// choices occupy bits 1, 2 and 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        void SetY([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveXYLayoutDimensionSpecification")] GrooveXYLayoutDimensionSpecification i_YSpec, [System.Runtime.InteropServices.In] int i_Value1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType1, [System.Runtime.InteropServices.In] bool i_FromBottom1, [System.Runtime.InteropServices.In] int i_Value2, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType2, [System.Runtime.InteropServices.In] bool i_FromBottom2);
        
        /// <summary>
        /// The out-parameter mirror of SetY, ordered exactly like GetX. The outs line up by
        /// position, so swapping the two int outs or the two bool outs compiles but reads the wrong
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        void GetY([System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveXYLayoutDimensionSpecification")] [System.Runtime.InteropServices.Out()] out GrooveXYLayoutDimensionSpecification o_pYSpec, [System.Runtime.InteropServices.Out()] out int o_pValue1, [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [System.Runtime.InteropServices.Out()] out GrooveLayoutSizeType o_pLayoutSizeType1, [System.Runtime.InteropServices.Out()] out bool o_pFromBottom1, [System.Runtime.InteropServices.Out()] out int o_pValue2, [System.Runtime.InteropServices.ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [System.Runtime.InteropServices.Out()] out GrooveLayoutSizeType o_pLayoutSizeType2, [System.Runtime.InteropServices.Out()] out bool o_pFromBottom2);
        
        /// <summary>
        /// TabOrder is a 16-bit short, so it spans -32768 to 32767, and an int index must be
        /// narrowed explicitly before it is assigned. The getter and setter share one DispId, as
        /// the get and put halves of a COM property do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743813)]
        short TabOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743813)]
            get;
            // The In attribute marks the value as one-way: the short is passed by value and
            // nothing is copied back.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743813)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only, because only a getter is declared, so assigning it from C# fails at compile
        /// time. Each read is a fresh COM call and nothing here caches it. The only writers on this
        /// interface are SetRect, SetX, SetY and TabOrder's setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        int CurrentWidthInPixels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743815)]
            get;
        }
        
        /// <summary>
        /// Follows the same read-only pattern as the width. Width and height come from separate
        /// calls with no shared snapshot between them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        int CurrentHeightInPixels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743816)]
            get;
        }
        
        /// <summary>
        /// Read-only, and declared as int like the two size properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        int CurrentXOffsetInPixels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743817)]
            get;
        }
        
        /// <summary>
        /// Carries the same DispId number as FindVisibleComponentByName. DispIds are scoped to
        /// their own interface, so the two don't clash.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        int CurrentYOffsetInPixels
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743818)]
            get;
        }
    }
    
    /// <summary>
    /// Enumeration tagGrooveCreateNewObjectFlag
    /// </summary>
    public enum tagGrooveCreateNewObjectFlag
    {
        
        /// <summary>
        /// The underlying type is int by default. InProcess (1) and OutOfProcess (2) are distinct
        /// bits, and Default (3) equals 1 | 2. A test such as (flag &amp; InProcess) != 0 is
        /// therefore also true for Default. There is no zero member, so
        /// default(tagGrooveCreateNewObjectFlag) holds a value with no name.
        /// </summary>
        GrooveCreateNewObjectFlag_InProcess = 1,
        
        GrooveCreateNewObjectFlag_OutOfProcess = 2,
        
        GrooveCreateNewObjectFlag_Default = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveIconIndex
    /// </summary>
    public enum tagGrooveIconIndex
    {
        
        /// <summary>
        /// The enum has a single member, with -1 as its only named value. C# accepts any other int
        /// cast to this enum without a check, and such values simply have no name.
        /// </summary>
        GrooveIconIndex_Null = -1,
    }
    
    /// <summary>
    /// Enumeration tagGrooveImageScalingType
    /// </summary>
    public enum tagGrooveImageScalingType
    {
        
        /// <summary>
        /// None (0) is also what an unset field holds. The three values run 0 to 2 in sequence and
        /// are not bit flags.
        /// </summary>
        GrooveImageScalingType_None = 0,
        
        GrooveImageScalingType_ScaleDownOnly = 1,
        
        GrooveImageScalingType_ScaleToFit = 2,
    }
    
    /// <summary>
    /// Enumeration tagGrooveIndex
    /// </summary>
    public enum tagGrooveIndex
    {
        
        /// <summary>
        /// Follows the same pattern as tagGrooveIconIndex: -1 is the one named value. Compare
        /// against it directly rather than testing for any negative number, because other negatives
        /// carry no name.
        /// </summary>
        GrooveIndex_NotFound = -1,
    }
    
    /// <summary>
    /// Enumeration tagGrooveLayoutSizeType
    /// </summary>
    public enum tagGrooveLayoutSizeType
    {
        
        /// <summary>
        /// The values run 0 to 3. A zero-initialized field means None, which is separate from
        /// Unconstrained at 3.
        /// </summary>
        GrooveLayoutSizeType_None = 0,
        
        GrooveLayoutSizeType_Pixels = 1,
        
        GrooveLayoutSizeType_Percent = 2,
        
        GrooveLayoutSizeType_Unconstrained = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveListViewColumnAlignment
    /// </summary>
    public enum tagGrooveListViewColumnAlignment
    {
        
        /// <summary>
        /// Left (0) is the zero value. Right (1) comes before Center (2), so sorting alignments by
        /// numeric value does not give left-center-right.
        /// </summary>
        GrooveListViewColumnAlignment_Left = 0,
        
        GrooveListViewColumnAlignment_Right = 1,
        
        GrooveListViewColumnAlignment_Center = 2,
    }
    
    /// <summary>
    /// Enumeration tagGrooveListViewColumnWidthType
    /// </summary>
    public enum tagGrooveListViewColumnWidthType
    {
        
        /// <summary>
        /// DefaultSize (0) is the zero value, AutoSize is 1 and Pixels is last at 2.
        /// </summary>
        GrooveListViewColumnWidthType_DefaultSize = 0,
        
        GrooveListViewColumnWidthType_AutoSize = 1,
        
        GrooveListViewColumnWidthType_Pixels = 2,
    }
    
    /// <summary>
    /// Enumeration tagGrooveListViewSort
    /// </summary>
    public enum tagGrooveListViewSort
    {
        
        /// <summary>
        /// None (0) is the default. Ascending (1) and Descending (2) are sequential values, not bit
        /// flags, so no combined value exists.
        /// </summary>
        GrooveListViewSort_None = 0,
        
        GrooveListViewSort_Ascending = 1,
        
        GrooveListViewSort_Descending = 2,
    }
    
    /// <summary>
    /// Enumeration tagGrooveListViewViewStyle
    /// </summary>
    public enum tagGrooveListViewViewStyle
    {
        
        /// <summary>
        /// Report (0) is what an uninitialized value holds, ahead of List, LargeIcon and SmallIcon.
        /// </summary>
        GrooveListViewViewStyle_Report = 0,
        
        GrooveListViewViewStyle_List = 1,
        
        GrooveListViewViewStyle_LargeIcon = 2,
        
        GrooveListViewViewStyle_SmallIcon = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveScriptExecutionContextShutdownFlags
    /// </summary>
    public enum tagGrooveScriptExecutionContextShutdownFlags
    {
        
        /// <summary>
        /// Remove is 0, so an unset value selects Remove rather than Reset. With only 0 and 1,
        /// OR-ing members can produce nothing beyond Reset itself.
        /// </summary>
        GrooveScriptExecutionContextShutdownFlag_Remove = 0,
        
        GrooveScriptExecutionContextShutdownFlag_Reset = 1,
    }
    
    /// <summary>
    /// Enumeration tagGrooveScriptExecutionContextState
    /// </summary>
    public enum tagGrooveScriptExecutionContextState
    {
        
        /// <summary>
        /// The states run 1 to 3 with no zero member, so
        /// default(tagGrooveScriptExecutionContextState) is 0 and matches none of them.
        /// </summary>
        GrooveScriptExecutionContextState_New = 1,
        
        GrooveScriptExecutionContextState_Running = 2,
        
        GrooveScriptExecutionContextState_Closed = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveSelectionChangeActionTrigger
    /// </summary>
    public enum tagGrooveSelectionChangeActionTrigger
    {
        
        /// <summary>
        /// Unknown (0) is the zero value, and ByMouse and ByKeyboard follow as 1 and 2.
        /// </summary>
        GrooveSelectionChangeActionTrigger_Unknown = 0,
        
        GrooveSelectionChangeActionTrigger_ByMouse = 1,
        
        GrooveSelectionChangeActionTrigger_ByKeyboard = 2,
    }
    
    /// <summary>
    /// Enumeration tagGrooveSliderOrientation
    /// </summary>
    public enum tagGrooveSliderOrientation
    {
        
        /// <summary>
        /// Horizontal (0) is the default and Vertical is 1.
        /// </summary>
        GrooveSliderOrientation_Horizontal = 0,
        
        GrooveSliderOrientation_Vertical = 1,
    }
    
    /// <summary>
    /// Enumeration tagGrooveSliderTickStyle
    /// </summary>
    public enum tagGrooveSliderTickStyle
    {
        
        /// <summary>
        /// Both is 0 and None is 1, so a zero-initialized tick style means Both, not None. A check
        /// for no ticks must compare against GrooveSliderTickStyle_None rather than test for zero.
        /// </summary>
        GrooveSliderTickStyle_Both = 0,
        
        GrooveSliderTickStyle_None = 1,
        
        GrooveSliderTickStyle_BottomRight = 2,
        
        GrooveSliderTickStyle_TopLeft = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveSplitterCellValue
    /// </summary>
    public enum tagGrooveSplitterCellValue
    {
        
        /// <summary>
        /// Pane1 is 0 and Pane2 is 1, so each value is one less than the digit in its name.
        /// </summary>
        GrooveSplitterCellValue_Pane1 = 0,
        
        GrooveSplitterCellValue_Pane2 = 1,
    }
    
    /// <summary>
    /// Enumeration tagGrooveSplitterOrientation
    /// </summary>
    public enum tagGrooveSplitterOrientation
    {
        
        /// <summary>
        /// Uses the same numbering as tagGrooveSliderOrientation (Horizontal 0, Vertical 1). The
        /// two are still separate managed types and need an explicit cast between them.
        /// </summary>
        GrooveSplitterOrientation_Horizontal = 0,
        
        GrooveSplitterOrientation_Vertical = 1,
    }
    
    /// <summary>
    /// Enumeration tagGrooveSplitterSize
    /// </summary>
    public enum tagGrooveSplitterSize
    {
        
        /// <summary>
        /// The values rise in order from Zero (0) to Large (3). A numeric test such as size &gt;
        /// GrooveSplitterSize_Small therefore matches Medium and Large.
        /// </summary>
        GrooveSplitterSize_Zero = 0,
        
        GrooveSplitterSize_Small = 1,
        
        GrooveSplitterSize_Medium = 2,
        
        GrooveSplitterSize_Large = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTabControlKeyStates
    /// </summary>
    public enum tagGrooveTabControlKeyStates
    {
        
        /// <summary>
        /// Values are powers of two (1, 2, 4) plus None (0), so states combine with |; for example,
        /// Shift | Ctrl is 3. The enum has no [Flags] attribute, so ToString prints 3 as "3" rather
        /// than as member names.
        /// </summary>
        GrooveTabControlKeyState_None = 0,
        
        GrooveTabControlKeyState_Shift = 1,
        
        GrooveTabControlKeyState_Ctrl = 2,
        
        GrooveTabControlKeyState_Tab = 4,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTabControlPosition
    /// </summary>
    public enum tagGrooveTabControlPosition
    {
        
        /// <summary>
        /// Also powers of two (1, 2, 4, 8), but with no zero member, so the default 0 names no
        /// position. Without [Flags], a combined value such as Top | Left (2 | 8 = 10) prints as a
        /// number.
        /// </summary>
        GrooveTabControlPosition_Bottom = 1,
        
        GrooveTabControlPosition_Top = 2,
        
        GrooveTabControlPosition_Right = 4,
        
        GrooveTabControlPosition_Left = 8,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTreeCtrlExpandOrder
    /// </summary>
    public enum tagGrooveTreeCtrlExpandOrder
    {
        
        /// <summary>
        /// Collapse 1, Expand 2 and Toggle 3, with no zero member. These are the same numbers as
        /// tagGrooveTreeViewExpandOrder, yet the two are distinct types.
        /// </summary>
        GrooveTreeCtrlExpandOrder_Collapse = 1,
        
        GrooveTreeCtrlExpandOrder_Expand = 2,
        
        GrooveTreeCtrlExpandOrder_Toggle = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTreeCtrlInsertOrder
    /// </summary>
    public enum tagGrooveTreeCtrlInsertOrder
    {
        
        /// <summary>
        /// The values run 1 to 4 with no zero member. tagGrooveTreeViewInsertOrder reuses these
        /// numbers for its first four names and adds 5 and 6.
        /// </summary>
        GrooveTreeCtrlInsertOrder_First = 1,
        
        GrooveTreeCtrlInsertOrder_Last = 2,
        
        GrooveTreeCtrlInsertOrder_Root = 3,
        
        GrooveTreeCtrlInsertOrder_Sort = 4,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTreeCtrlItemRelationship
    /// </summary>
    public enum tagGrooveTreeCtrlItemRelationship
    {
        
        /// <summary>
        /// The values run 0 to 9. Values 0 to 7 carry the same names and numbers as
        /// tagGrooveTreeViewItemRelationship. Drophilite (8) and Caret (9) have no counterpart
        /// there, so casting them across yields values with no name.
        /// </summary>
        GrooveTreeCtrlItemRelationship_Root = 0,
        
        GrooveTreeCtrlItemRelationship_Next = 1,
        
        GrooveTreeCtrlItemRelationship_Previous = 2,
        
        GrooveTreeCtrlItemRelationship_Parent = 3,
        
        GrooveTreeCtrlItemRelationship_Child = 4,
        
        GrooveTreeCtrlItemRelationship_FirstVisible = 5,
        
        GrooveTreeCtrlItemRelationship_NextVisible = 6,
        
        GrooveTreeCtrlItemRelationship_PreviousVisible = 7,
        
        GrooveTreeCtrlItemRelationship_Drophilite = 8,
        
        GrooveTreeCtrlItemRelationship_Caret = 9,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTreeViewExpandOrder
    /// </summary>
    public enum tagGrooveTreeViewExpandOrder
    {
        
        /// <summary>
        /// Same numbers as tagGrooveTreeCtrlExpandOrder, with no zero member, so the default 0 is
        /// unnamed.
        /// </summary>
        GrooveTreeViewExpandOrder_Collapse = 1,
        
        GrooveTreeViewExpandOrder_Expand = 2,
        
        GrooveTreeViewExpandOrder_Toggle = 3,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTreeViewInsertOrder
    /// </summary>
    public enum tagGrooveTreeViewInsertOrder
    {
        
        GrooveTreeViewInsertOrder_First = 1,
        
        GrooveTreeViewInsertOrder_Last = 2,
        
        GrooveTreeViewInsertOrder_Root = 3,
        
        GrooveTreeViewInsertOrder_Sort = 4,
        
        /// <summary>
        /// NextSibling (5) and SortWithExplorerCollation (6) exist only in this insert-order enum,
        /// not in tagGrooveTreeCtrlInsertOrder.
        /// </summary>
        GrooveTreeViewInsertOrder_NextSibling = 5,
        
        GrooveTreeViewInsertOrder_SortWithExplorerCollation = 6,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTreeViewItemRelationship
    /// </summary>
    public enum tagGrooveTreeViewItemRelationship
    {
        
        /// <summary>
        /// Root (0) is the default, and the values stop at PreviousVisible (7).
        /// </summary>
        GrooveTreeViewItemRelationship_Root = 0,
        
        GrooveTreeViewItemRelationship_Next = 1,
        
        GrooveTreeViewItemRelationship_Previous = 2,
        
        GrooveTreeViewItemRelationship_Parent = 3,
        
        GrooveTreeViewItemRelationship_Child = 4,
        
        GrooveTreeViewItemRelationship_FirstVisible = 5,
        
        GrooveTreeViewItemRelationship_NextVisible = 6,
        
        GrooveTreeViewItemRelationship_PreviousVisible = 7,
    }
    
    /// <summary>
    /// Enumeration tagGrooveTreeViewSortOrder
    /// </summary>
    public enum tagGrooveTreeViewSortOrder
    {
        
        /// <summary>
        /// Only 1 and 2 are defined, so a zero-initialized value names neither sort order.
        /// </summary>
        GrooveTreeViewSortOrder_Alphabetical = 1,
        
        GrooveTreeViewSortOrder_ExplorerCollation = 2,
    }
    
    /// <summary>
    /// Enumeration tagGrooveViewContainerConnectionID
    /// </summary>
    public enum tagGrooveViewContainerConnectionID
    {
        
        /// <summary>
        /// Layout (0) is the zero value and GlueCode is 1.
        /// </summary>
        GrooveViewContainerConnectionID_Layout = 0,
        
        GrooveViewContainerConnectionID_GlueCode = 1,
    }
    
    /// <summary>
    /// Enumeration tagGrooveXYLayoutDimensionSpecification
    /// </summary>
    public enum tagGrooveXYLayoutDimensionSpecification
    {
        
        /// <summary>
        /// X choices sit in the low four bits (1, 2, 4) under XMask 15, and Y choices sit in the
        /// next four bits (16, 32, 64) under YMask 240, so one value can carry both axes. For
        /// example, XLeftWidth | YTopHeight = 2 | 32 = 34. Then 34 &amp; XMask = 2 and 34 &amp;
        /// YMask = 32 recover each axis. The two masks are members themselves, so a switch over
        /// every member also sees 15 and 240.
        /// </summary>
        GrooveXYLayoutDimensionSpecification_XLeftRight = 1,
        
        GrooveXYLayoutDimensionSpecification_XLeftWidth = 2,
        
        GrooveXYLayoutDimensionSpecification_XRightWidth = 4,
        
        /// <summary>
        /// 15 is 1 | 2 | 4 | 8, which also covers bit 8, and no X member uses that bit.
        /// </summary>
        GrooveXYLayoutDimensionSpecification_XMask = 15,
        
        GrooveXYLayoutDimensionSpecification_YTopBottom = 16,
        
        GrooveXYLayoutDimensionSpecification_YTopHeight = 32,
        
        GrooveXYLayoutDimensionSpecification_YBottomHeight = 64,
        
        /// <summary>
        /// 240 is 16 | 32 | 64 | 128, which also covers bit 128, and no Y member uses that bit.
        /// </summary>
        GrooveXYLayoutDimensionSpecification_YMask = 240,
    }
}
