/*
 * Declares a COM interface for the padding around a single layout cell and for the cell's current
 * pixel geometry. Each of the four sides has an integer value and a GrooveLayoutSizeType style.
 * These can be reached as two separate properties or through one Set/Get method pair that handles
 * both together. Four getter-only properties report the width, height and x/y offsets in pixels.
 * Because the interface is ComImport, its members map to native slots in declaration order, so
 * they must not be reordered, inserted or removed. Late-bound callers instead find each member by
 * its DispId.
 */
namespace GrooveCommonComponents {
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///<para>Automatically generated from IGrooveSingleCellLayoutControlSize</para>
	/// </summary>
	[ComImport, Guid("0804D369-D984-11D3-BDDF-0050DACD2017"), TypeLibType(4160)]
	public interface IGrooveSingleCellLayoutControlSize {
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.LeftCellPaddingValue"/></para>
		///</summary>
		[DispId(0x60020000)]
		int LeftCellPaddingValue {
			// The getter repeats the property's DispId, so a dispatch read and the property itself
			// name one member. The padding value and style properties step their ids by two:
			// 0x60020000, 0x60020002 and so on up to 0x6002000E.
			[DispId(0x60020000)]
			get;
			// The setter shares the getter's DispId because dispatch tells a read from a write by
			// the invoke kind, not by the id. [param:In] marshals the assigned value into the
			// component only.
			[DispId(0x60020000)]
			[param:In]
			set;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.TopCellPaddingValue"/></para>
		///</summary>
		[DispId(0x60020002)]
		int TopCellPaddingValue {
			// Top padding keeps the shared get/set id, 0x60020002, next in the step-by-two
			// sequence.
			[DispId(0x60020002)]
			get;
			[DispId(0x60020002)]
			[param:In]
			set;
		}

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.RightCellPaddingValue"/></para>
		///</summary>
		[DispId(0x60020004)]
		int RightCellPaddingValue {
			[DispId(0x60020004)]
			get;
			// Right padding's setter, like each padding setter, must keep the property's id,
			// 0x60020004, or late-bound writes would reach a different member.
			[DispId(0x60020004)]
			[param:In]
			set;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.BottomCellPaddingValue"/></para>
		///</summary>
		[DispId(0x60020006)]
		int BottomCellPaddingValue {
			[DispId(0x60020006)]
			get;
			// Bottom padding's setter closes the value properties at 0x60020006; the style
			// properties continue from 0x60020008.
			[DispId(0x60020006)]
			[param:In]
			set;
		}

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.LeftCellPaddingStyle"/></para>
		///</summary>
		[DispId(0x60020008)]
		[ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
		GrooveLayoutSizeType LeftCellPaddingStyle {
			// The getter's return repeats the property's ComAliasName, so the read path also
			// records the enum under its type-library alias.
			[DispId(0x60020008)]
			[return: ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			get;
			// The setter's parameter carries the same alias for the write path. SetLeftCellPadding
			// takes a value and a style in one call when both must change together.
			[DispId(0x60020008)]
			[param:In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			set;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.TopCellPaddingStyle"/></para>
		///</summary>
		[DispId(0x6002000A)]
		[ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
		GrooveLayoutSizeType TopCellPaddingStyle {
			[DispId(0x6002000A)]
			[return: ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			get;
			// Top style follows the left style's pattern at 0x6002000A, with the alias on both the
			// return and the parameter.
			[DispId(0x6002000A)]
			[param:In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			set;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.RightCellPaddingStyle"/></para>
		///</summary>
		[DispId(0x6002000C)]
		[ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
		GrooveLayoutSizeType RightCellPaddingStyle {
			[DispId(0x6002000C)]
			[return: ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			get;
			// Right style's setter uses 0x6002000C; the Set/Get padding methods after the styles
			// use consecutive ids from 0x60020010.
			[DispId(0x6002000C)]
			[param:In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			set;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.BottomCellPaddingStyle"/></para>
		///</summary>
		[DispId(0x6002000E)]
		[ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
		GrooveLayoutSizeType BottomCellPaddingStyle {
			[DispId(0x6002000E)]
			[return: ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			get;
			// The last style setter, at 0x6002000E, ends the even-stepped block before the method
			// ids begin.
			[DispId(0x6002000E)]
			[param:In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")]
			set;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.SetLeftCellPadding"/></para>
		///</summary>
		[DispId(0x60020010)]
		void SetLeftCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Style);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.GetLeftCellPadding"/></para>
		///</summary>
		[DispId(0x60020011)]
		void GetLeftCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pStyle);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.SetTopCellPadding"/></para>
		///</summary>
		[DispId(0x60020012)]
		void SetTopCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Style);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.GetTopCellPadding"/></para>
		///</summary>
		[DispId(0x60020013)]
		void GetTopCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pStyle);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.SetRightCellPadding"/></para>
		///</summary>
		[DispId(0x60020014)]
		void SetRightCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Style);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.GetRightCellPadding"/></para>
		///</summary>
		[DispId(0x60020015)]
		void GetRightCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pStyle);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.SetBottomCellPadding"/></para>
		///</summary>
		[DispId(0x60020016)]
		void SetBottomCellPadding([In] int i_Value, [In, ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_Style);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.GetBottomCellPadding"/></para>
		///</summary>
		[DispId(0x60020017)]
		void GetBottomCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pStyle);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.CurrentWidthInPixels"/></para>
		///</summary>
		[DispId(0x60020018)]
		int CurrentWidthInPixels {
			// Only a getter is declared, so this pixel width can be read through this interface
			// but not assigned.
			[DispId(0x60020018)]
			get;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.CurrentHeightInPixels"/></para>
		///</summary>
		[DispId(0x60020019)]
		int CurrentHeightInPixels {
			// Read-only, like the width, at the next consecutive id, 0x60020019.
			[DispId(0x60020019)]
			get;
		}

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.CurrentXOffsetInPixels"/></para>
		///</summary>
		[DispId(0x6002001A)]
		int CurrentXOffsetInPixels {
			// The x offset is get-only; padding can be changed only through the value, style or
			// Set members above.
			[DispId(0x6002001A)]
			get;
		}
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSingleCellLayoutControlSize.CurrentYOffsetInPixels"/></para>
		///</summary>
		[DispId(0x6002001B)]
		int CurrentYOffsetInPixels {
			// The y offset is the last member, so its slot and its id, 0x6002001B, come after
			// every other member's.
			[DispId(0x6002001B)]
			get;
		}
	}
}
