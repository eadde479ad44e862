/*
 * Declares managed views of COM interfaces for a splitter component. They convert a size from one
 * GrooveLayoutSizeType to another, test whether a pane is closed, get and set a cell's splitter
 * value, and read or write a size and four cell paddings, each as a value paired with a size type.
 * A separate IUnknown-only sink receives the final size of both panes when a drag ends, and a
 * delegate repeats that callback's parameters for .NET handlers. Because the interfaces are
 * ComImport, each call reaches the COM object through the declared IID, member order and DispId,
 * so none of these can be changed freely.
 */
using System;
using System.Runtime.InteropServices;
using GrooveCommonComponents;

namespace GrooveCommonComponents {
	/// <summary>
	/// The Guid is the IID the runtime asks for in QueryInterface. A dual interface can be called
	/// early bound through the vtable, in declared member order, or late bound through IDispatch by
	/// DispId.
	/// </summary>
	[ComImport, Guid("F99F5950-2816-11D4-BDE8-0050DACD2017"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4160)]
	public interface IGrooveSplitter
	{
		/// <summary>
		/// Returns i_SizeValueIn expressed in the i_SizeTypeOut size type; the conversion itself
		/// runs inside the COM object.
		/// </summary>
		[DispId(0x60020004)]
		int ConvertSize([In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_SizeTypeIn, [In] int i_SizeValueIn, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_SizeTypeOut);
		/// <summary>
		/// The cell info goes across as a raw IUnknown pointer, so the managed signature accepts
		/// any object and leaves reading it to the callee.
		/// </summary>
		[DispId(0x60020005)]
		bool IsPaneClosed([In] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkCellInfo);
	}

	[ComImport, Guid("D9E35F62-1DBD-11D3-B6E9-0050046861E3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4160)]
	public interface IGrooveSplitterLayoutControlCell
	{
		[DispId(0x60020000)]
		void SetCell([In] [ComAliasName("GrooveCommonComponents.GrooveSplitterCellValue")] GrooveSplitterCellValue i_Cell);
		[DispId(0x60020001)]
		[return: ComAliasName("GrooveCommonComponents.GrooveSplitterCellValue")]
		GrooveSplitterCellValue GetCell();
	}

	[ComImport, Guid("D9E35F60-1DBD-11D3-B6E9-0050046861E3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4160)]
	public interface IGrooveSplitterLayoutControlSize
	{
		[DispId(0x60020000)]
		void SetSize([In] int i_Value, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
		/// <summary>
		/// Hands back the value and its size type together through out parameters, while
		/// GetSizeValue and GetSizeStyle return a value and a size type one per call.
		/// </summary>
		[DispId(0x60020001)]
		void GetSize([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x60020002)]
		int GetSizeValue();
		[DispId(0x60020003)]
		[return: ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
		GrooveLayoutSizeType GetSizeStyle();
		/// <summary>
		/// Each padding is set and read as a value with its own size type, so sides can use
		/// different size types. These DispIds jump from 0x60020003 to 0x60020014 and must match
		/// the server's numbering.
		/// </summary>
		[DispId(0x60020014)]
		void SetLeftCellPadding([In] int i_Value, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x60020015)]
		void GetLeftCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x60020016)]
		void SetTopCellPadding([In] int i_Value, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x60020017)]
		void GetTopCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x60020018)]
		void SetRightCellPadding([In] int i_Value, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x60020019)]
		void GetRightCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x6002001a)]
		void SetBottomCellPadding([In] int i_Value, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x6002001b)]
		void GetBottomCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] [Out] out GrooveLayoutSizeType o_pLayoutSizeType);
	}

	/// <summary>
	/// Declared IUnknown-only, so callbacks arrive early bound by vtable slot, and adding a member
	/// ahead of OnSplitterDragEnd would shift its slot.
	/// </summary>
	[ComImport, Guid("3DE48113-FA01-11D3-BDE3-0050DACD2017"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGrooveSplitterSink
	{
		void OnSplitterDragEnd([In] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In] int i_Pane1SizeValue, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane1LayoutSizeType, [In] int i_Pane2SizeValue, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane2LayoutSizeType);
	}
	/// <summary>
	/// Has the same parameter list as OnSplitterDragEnd; ComVisible(false) keeps this .NET-only
	/// delegate out of what COM sees.
	/// </summary>
	[ComVisible(false)]
	public delegate void IGrooveSplitterSink_OnSplitterDragEndEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In] int i_Pane1SizeValue, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane1LayoutSizeType, [In] int i_Pane2SizeValue, [In] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Pane2LayoutSizeType);
}
