/*
 * Declares a dual COM interface for sizing a layout control: height, width and four cell paddings,
 * each with a setter and a getter. Every integer value is paired with a GrooveLayoutSizeType.
 * Setters take both values, and getters fill both out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
	[Guid("AE36E2B0-0D4E-11D3-B6E3-0050046861E3")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IGrooveHTMLTableLayoutControlSize
	{
		/// <summary>
		/// ComAliasName records the type library alias for the enum parameter in metadata.
		/// </summary>
		[DispId(0x6002001c)]
		void SetHeight([In] int i_Value, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), In] GrooveLayoutSizeType i_LayoutSizeType);
		/// <summary>
		/// With [Out] out, nothing is sent in: the callee writes both the value and its size type,
		/// and neither can be read before the call returns.
		/// </summary>
		[DispId(0x6002001d)]
		void GetHeight([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x6002001e)]
		void SetWidth([In] int i_Value, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), In] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x6002001f)]
		void GetWidth([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x60020020)]
		void SetLeftCellPadding([In] int i_Value, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), In] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x60020021)]
		void GetLeftCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x60020022)]
		void SetTopCellPadding([In] int i_Value, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), In] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x60020023)]
		void GetTopCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		[DispId(0x60020024)]
		void SetRightCellPadding([In] int i_Value, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), In] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x60020025)]
		void GetRightCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), Out] out GrooveLayoutSizeType o_pLayoutSizeType);
		/// <summary>
		/// Each dimension's setter and getter sit in adjacent slots with consecutive dispatch ids;
		/// inserting a member between them would shift every later slot.
		/// </summary>
		[DispId(0x60020026)]
		void SetBottomCellPadding([In] int i_Value, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), In] GrooveLayoutSizeType i_LayoutSizeType);
		[DispId(0x60020027)]
		void GetBottomCellPadding([Out] out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType"), Out] out GrooveLayoutSizeType o_pLayoutSizeType);
	}
}
