#pragma warning disable 1591

namespace GrooveCommonComponents {
    
    
    /// <summary>
    /// The flags value 4160 is TypeLibTypeFlags.FDispatchable (4096) plus FDual (64), so the
    /// interface can be called both through its vtable and through IDispatch by the DispIds below.
    /// Every interface in this namespace carries the same value. Casting a runtime-callable wrapper
    /// to this type performs a QueryInterface for the GUID. If the object does not support that
    /// GUID, the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("9E1053A3-807F-11D5-BE35-0050DACD2017")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveListViewColumnInfo {
        
        /// <summary>
        /// The column heading text, marshaled as a BSTR in both directions. Within this interface
        /// the DispIds advance by one per accessor. ColumnHeading has a getter and a setter and
        /// starts at 1610743808, so WidthType starts at 1610743810.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string ColumnHeading {
            // The BSTR result is turned into a managed string. The member is not PreserveSig, so a
            // failing HRESULT from the COM object is raised as an exception rather than returned.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The In attribute marshals the string toward the COM object only. Nothing the callee
            // writes back is copied into the caller's string.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The width mode as a GrooveListViewColumnWidthType value. ComAliasName only records the
        /// typelib alias name; the enum is marshaled as its underlying integer like any other enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnWidthType")]
        GrooveListViewColumnWidthType WidthType {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnWidthType")]
            get;
            // The setter takes the enum by value, so it must be read back through the getter to
            // see what the COM object kept.
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnWidthType")]
            set;
        }
        
        /// <summary>
        /// Set-only: a pixel width can be written to the column but not read back through this
        /// interface. Callers that need the current width must keep the value they wrote. With only
        /// one accessor, this property advances the DispId by one, so Alignment follows at
        /// 1610743813.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        int WidthInPixels {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The alignment of the column's cells. HeaderAlignment is a separate property with its own
        /// DispId, so the two are written through separate calls even though they use the same enum
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnAlignment")]
        GrooveListViewColumnAlignment Alignment {
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnAlignment")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnAlignment")]
            set;
        }
        
        /// <summary>
        /// The heading's alignment, written and read independently of Alignment. It starts at
        /// 1610743815 because Alignment's getter and setter used the two numbers before it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnAlignment")]
        GrooveListViewColumnAlignment HeaderAlignment {
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnAlignment")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveListViewColumnAlignment")]
            set;
        }
        
        /// <summary>
        /// Whether the user may resize the column. On a COM interface a bool is marshaled as
        /// VARIANT_BOOL by default, so true and false cross as -1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool IsUserResizable {
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In setter passes the flag one way; read IsUserResizable afterwards to see the
            // value the object holds.
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// Stores a cell position as a row and a column. Both coordinates are always written and read
    /// together through one method pair.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("490560A2-2993-11D3-B6EA-0050046861E3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveMultiCellLayoutControlCell {
        
        /// <summary>
        /// Both indices are passed by value in one call. There is no range check on the managed
        /// side, so negative or out-of-range values reach the COM object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCell(
                    [System.Runtime.InteropServices.InAttribute()] int i_Row, 
                    [System.Runtime.InteropServices.InAttribute()] int i_Col);
        
        /// <summary>
        /// Returns the position through two out parameters that the call fills. Callers need not
        /// initialise them, for example GetCell(out var r, out var c).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCell(
                    out int o_pRow, 
                    out int o_pCol);
    }
    
    /// <summary>
    /// Height, width and four paddings are each a value paired with a GrooveLayoutSizeType. They
    /// use Set/Get method pairs rather than properties because each carries two values. Setters
    /// take the pair by value, and getters return both through out parameters.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("490560A3-2993-11D3-B6EA-0050046861E3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveMultiCellLayoutControlSize {
        
        /// <summary>
        /// The integer and the size type are always sent together. To change only the value and
        /// keep the current type, read the type with GetHeight first and pass it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHeight(
                    [System.Runtime.InteropServices.InAttribute()] int i_Value, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        /// <summary>
        /// Fills both the value and its size type. Interpret the integer only together with the
        /// type returned alongside it, because the same number may be tagged with a different type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetHeight(
                    out int o_pValue, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        /// <summary>
        /// Same contract as SetHeight, applied to the width; both arguments are required on every
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWidth(
                    [System.Runtime.InteropServices.InAttribute()] int i_Value, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        /// <summary>
        /// Returns the width and its size type as a pair, like GetHeight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetWidth(
                    out int o_pValue, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        /// <summary>
        /// The four padding pairs follow one pattern with consecutive DispIds, from 1610743840 here
        /// to 1610743847 for GetBottomCellPadding. Each is a plain method, so each takes exactly
        /// one number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLeftCellPadding(
                    [System.Runtime.InteropServices.InAttribute()] int i_Value, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        /// <summary>
        /// Reads back the left padding value with its size type through two out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLeftCellPadding(
                    out int o_pValue, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        /// <summary>
        /// Top padding, set as a value plus a size type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTopCellPadding(
                    [System.Runtime.InteropServices.InAttribute()] int i_Value, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        /// <summary>
        /// Top padding read back as a value plus a size type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTopCellPadding(
                    out int o_pValue, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        /// <summary>
        /// Right padding, set as a value plus a size type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRightCellPadding(
                    [System.Runtime.InteropServices.InAttribute()] int i_Value, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        /// <summary>
        /// Right padding read back as a value plus a size type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRightCellPadding(
                    out int o_pValue, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        /// <summary>
        /// Bottom padding, set as a value plus a size type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBottomCellPadding(
                    [System.Runtime.InteropServices.InAttribute()] int i_Value, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        /// <summary>
        /// Bottom padding read back; this is the last padding getter, at DispId 1610743847.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBottomCellPadding(
                    out int o_pValue, 
                    [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
    }
    
    /// <summary>
    /// A progress bar whose bounds change only through SetRange. Min and Max are read-only, Value
    /// is read-write, and Width and Height can only be read through this interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("0E7983D0-8D1C-4200-B92C-540D1D968F4B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveProgressBar {
        
        /// <summary>
        /// Sets both bounds in one call. No ordering or bounds check happens on the managed side,
        /// so SetRange(0, 100) passes 0 and 100 straight to the COM object. Read Min and Max
        /// afterwards to see the values it kept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRange(
                    [System.Runtime.InteropServices.InAttribute()] int i_Min, 
                    [System.Runtime.InteropServices.InAttribute()] int i_Max);
        
        /// <summary>
        /// The current position. Whether a value outside Min..Max is clamped, kept or rejected is
        /// decided by the COM object, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        int Value {
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A rejected value comes back as a failing HRESULT, which the runtime raises as an
            // exception.
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The lower bound. It is read-only here; SetRange is the only member shown that changes
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        int Min {
            [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The upper bound. It is read-only here and changed only through SetRange.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        int Max {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The control's width. It has no setter in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        int Width {
            [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The control's height. It is read-only, like Width.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        int Height {
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Two debug calls: one writes a string, the other asserts a condition with a message. Both
    /// take their text as a BSTR.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("47B6233C-F397-47F4-B462-AF3BE672ED85")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveScriptDebugFunctions {
        
        /// <summary>
        /// The string is marshaled one way as a BSTR. A null managed string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OutputString(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_String);
        
        /// <summary>
        /// The condition and the message are passed together. The message is marshaled on every
        /// call, even when the condition is true, because any check happens inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Assert(
                    [System.Runtime.InteropServices.InAttribute()] bool i_Condition, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Message);
    }
    
    /// <summary>
    /// Holds a current error as a code plus a description. SetCurrentError writes both at once, and
    /// ErrorCode and ErrorDescription are read-only. Through this interface the pair can only be
    /// replaced together.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("1E406BE9-F640-4E23-B0A7-2AAC933535E8")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveScriptErrorFunctions {
        
        /// <summary>
        /// Replaces the code and the description in one call. To change only the text, pass the
        /// current ErrorCode back in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCurrentError(
                    [System.Runtime.InteropServices.InAttribute()] int i_ErrorCode, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ErrorDescription);
        
        /// <summary>
        /// The last code stored through SetCurrentError, as reported by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        int ErrorCode {
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The description text, returned as a BSTR and turned into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        string ErrorDescription {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// A script execution context with a read-only name and state. Code can be added in three ways:
    /// from a URL string, a byte input stream or a storage element.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("54AF39A2-A7F1-4050-8604-45F10C7C7E15")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveScriptExecutionContext {
        
        /// <summary>
        /// Read-only name, marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The context's state as a GrooveScriptExecutionContextState value. It is read-only here,
        /// so the state cannot be set through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveScriptExecutionContextState")]
        GrooveScriptExecutionContextState State {
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("GrooveCommonComponents.GrooveScriptExecutionContextState")]
            get;
        }
        
        /// <summary>
        /// The URL is passed as a BSTR with no validation on the managed side. Errors from the COM
        /// object surface as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCodeFromURL(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_URL);
        
        /// <summary>
        /// UnmanagedType.Interface marshals the argument as a COM interface pointer of the declared
        /// stream type from GrooveMiscServices.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCodeFromStream(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveMiscServices.IGrooveByteInputStream i_pIGrooveByteInputStream);
        
        /// <summary>
        /// The storage element is marshaled as a GrooveStorageMgr.IGrooveElement interface pointer,
        /// in the same way as the stream variant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddCodeFromElement(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveStorageMgr.IGrooveElement i_pIGrooveElement);
    }
    
    /// <summary>
    /// Forward iteration over execution contexts through HasMore, OpenNext and Reset. The interface
    /// has no GetEnumerator, so foreach cannot use it directly; use an explicit loop.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("576F568E-A536-48E6-ADCB-2FE011229DA8")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveScriptExecutionContextEnum {
        
        /// <summary>
        /// Returns a bool marshaled as VARIANT_BOOL. Test it before each OpenNext, for example
        /// while (e.HasMore()) { var ctx = e.OpenNext(); }.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasMore();
        
        /// <summary>
        /// Returns the next context as a COM interface pointer, which the runtime wraps in a
        /// runtime-callable wrapper typed as IGrooveScriptExecutionContext.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGrooveScriptExecutionContext OpenNext();
        
        /// <summary>
        /// Resets the enumeration. Call it before walking the contexts a second time with the same
        /// enumerator object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
    }
}
