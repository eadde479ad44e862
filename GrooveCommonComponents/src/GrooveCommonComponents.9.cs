/*
 * Declares managed COM interop definitions: enums whose integer values cross the COM boundary, and
 * two COM-imported classes whose extern members have no managed bodies, so the runtime forwards
 * each call to the underlying COM object. The splitter layout class handles cell choice, size and
 * per-side padding, each measurement passed as an integer plus a GrooveLayoutSizeType. The script
 * host class connects and disconnects dispatch objects, fires named events and hands out a script
 * dispatch object. No managed state is kept; all state lives in the COM objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
	/// <summary>
	/// The explicit values are what is marshaled, so they must keep matching the native type
	/// library; renumbering a member changes what the native side receives through SetCell and
	/// GetCell.
	/// </summary>
	[Guid("388C85A0-76C0-11D4-80E6-00C04F682BA6")]
    public enum GrooveSplitterCellValue
	{
		GrooveSplitterCellValue_Pane1 = 0,
		GrooveSplitterCellValue_Pane2 = 1
	}


	[Guid("C956E161-3CA1-4D38-BF85-1AE18FE744CB")]
	public enum GrooveSplitterOrientation
	{
		GrooveSplitterOrientation_Horizontal = 0,
		GrooveSplitterOrientation_Vertical = 1
	}
	
	[Guid("388C85A1-76C0-11D4-80E6-00C04F682BA6")]
	public enum GrooveSplitterSize
	{
		GrooveSplitterSize_Zero = 0,
		GrooveSplitterSize_Small = 1,
		GrooveSplitterSize_Medium = 2,
		GrooveSplitterSize_Large = 3
	}
	
	/// <summary>
	/// Unknown is 0, so an uninitialised field of this enum type reads as Unknown.
	/// </summary>
	[Guid("E84311D0-D20A-11D4-982F-0001023F8CC3")]
	public enum GrooveSelectionChangeActionTrigger
	{
		GrooveSelectionChangeActionTrigger_Unknown = 0,
		GrooveSelectionChangeActionTrigger_ByMouse = 1,
		GrooveSelectionChangeActionTrigger_ByKeyboard = 2
	}
	
	[Guid("339D06D3-079F-453F-A9EF-62B08E03D58E")]
	public enum GrooveSliderOrientation
	{
		GrooveSliderOrientation_Horizontal = 0,
		GrooveSliderOrientation_Vertical = 1
	}
	
	/// <summary>
	/// Both is 0, so it is the default value of this enum type, not None.
	/// </summary>
	[Guid("CE127A7F-5E7E-4527-B0A3-81073C83F576")]
	public enum GrooveSliderTickStyle
	{
		GrooveSliderTickStyle_Both = 0,
		GrooveSliderTickStyle_None = 1,
		GrooveSliderTickStyle_BottomRight = 2,
		GrooveSliderTickStyle_TopLeft = 3
	}
	
	/// <summary>
	/// With ComImport, creating this class with new activates the COM object registered under this
	/// Guid as its CLSID, and ClassInterfaceType.None means no class interface is generated, so
	/// callers reach the members through the implemented interfaces.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None), Guid("C78CB343-09AF-11D4-BDE4-0050DACD2017"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GrooveSplitterLayoutControlInfoClass : GrooveSplitterLayoutControlInfo, IGrooveSplitterLayoutControlCell, IGrooveSplitterLayoutControlSize
	{
		/// <summary>
		/// DispIds are the dispatch identifiers used for late-bound calls; they must match the type
		/// library of their interface, and reusing 0x60020000 in the script host class does not
		/// clash because each belongs to a different interface.
		/// </summary>
		[DispId(0x60020000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCell([In, ComAliasName("GrooveCommonComponents.GrooveSplitterCellValue")] GrooveSplitterCellValue i_Cell);
		
		[DispId(0x60020001)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("GrooveCommonComponents.GrooveSplitterCellValue")] 
		public virtual extern GrooveSplitterCellValue GetCell();
        /// <summary>
        /// A size is always a pair of value and unit type; GetSize returns both through out
        /// parameters, so the caller must supply a variable for each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetSize([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSize(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int GetSizeValue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
        public extern virtual GrooveLayoutSizeType GetSizeStyle();
        /// <summary>
        /// Each side's padding is set on its own with the same value-and-unit pairing as SetSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetLeftCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetLeftCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetTopCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetTopCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetRightCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetRightCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetBottomCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetBottomCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
    }
	
	[ComImport]
	[ComSourceInterfaces("GrooveCommonComponents.DGrooveScriptHostEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("6258C337-4264-422A-A8E2-4BE1023DBE40")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class GrooveScriptHostComponentClass : GrooveScriptHostComponent, IGrooveScriptHostComponent, DGrooveScriptHostEvents_Event
	{
		/// <summary>
		/// The ComSourceInterfaces string lists event source interfaces separated by nulls and ends
		/// in a double null, and the DGrooveScriptHostEvents_Event interface lets managed code
		/// attach delegates to those events. The object here is marshaled as IDispatch, so it must
		/// expose that interface. When omitted, i_QueryAllInterfaces is filled in as false at the
		/// call site.
		/// </summary>
		[DispId(0x60020000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectObject([In, MarshalAs(UnmanagedType.IDispatch)] object i_pIDispatch, [In, MarshalAs(UnmanagedType.BStr)] string i_Prefix, [In] bool i_QueryAllInterfaces = false);
	
		[DispId(0x60020001)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisconnectObject([In, MarshalAs(UnmanagedType.IDispatch)] object i_pIDispatch);
		
		/// <summary>
		/// The argument array is passed by ref, so the native side may replace it and the caller
		/// sees the array that comes back.
		/// </summary>
		[DispId(0x60020002)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent([In, MarshalAs(UnmanagedType.BStr)] string i_SourceInterfaceIID, [In, MarshalAs(UnmanagedType.BStr)] string i_EventName, [In] ref object[] i_Args);

		/// <summary>
		/// The result is marshaled from IDispatch as a plain object, so callers need late binding
		/// to use its members.
		/// </summary>
		[DispId(0x60020003)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetScriptDispatch([In, MarshalAs(UnmanagedType.BStr)] string i_InterfaceName = "");
	}
}
