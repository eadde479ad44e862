/*
 * Exposes a native COM object that describes where one control sits in a multi-cell layout: a row
 * and a column, plus height, width and four paddings. Each size setting is a pair of an int and a
 * GrooveLayoutSizeType. Each setter has a matching getter that returns both parts through out
 * parameters. The class implements both the cell interface and the size interface, so one instance
 * carries position and dimensions together. The wrapper keeps no state of its own; the values live
 * in the COM object.
 */
namespace GrooveCommonComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Constructing the class creates the COM object registered under this CLSID.
    /// </summary>
    [Guid("C78CB342-09AF-11D4-BDE4-0050DACD2017")]
    [ClassInterface(((short)(0)))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class GrooveMultiCellLayoutControlInfoClass : GrooveMultiCellLayoutControlInfo, IGrooveMultiCellLayoutControlCell, IGrooveMultiCellLayoutControlSize {
        
        /// <summary>
        /// Row and column are plain ints. The wrapper checks no range, so negative or oversized
        /// values reach the native object unchanged.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCell([In()] int i_Row, [In()] int i_Col);
        
        /// <summary>
        /// Both values come back through out parameters, so the caller supplies two variables, for
        /// example GetCell(out int r, out int c).
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCell(out int o_pRow, out int o_pCol);
        
        /// <summary>
        /// The enum is marshaled as its underlying integer, and ComAliasName records its
        /// type-library name. Every setter and getter below repeats this int-plus-size-type shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetHeight([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        /// <summary>
        /// Returns the number and its GrooveLayoutSizeType together in one call through two out
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetHeight(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWidth([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetWidth(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        /// <summary>
        /// The four paddings (left, top, right and bottom) each have their own setter and getter
        /// pair. The wrapper does not link one to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLeftCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLeftCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTopCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTopCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRightCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRightCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBottomCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBottomCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
    }
}
