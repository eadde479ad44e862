/*
 * Declares IUnknown-only COM interfaces for a tab control. A data object exposes a read-only tab
 * ID. A sink is called back with an ID on selection changes, tooltip requests, left and right
 * clicks and tab reordering. Two delegates repeat the click callbacks' parameters for .NET
 * handlers.
 */
using System;
using System.Runtime.InteropServices;
using GrooveCommonComponents;

namespace GrooveCommonComponents {
	[ComImport, Guid("7231BD5A-6F08-4161-8542-EB1C1A834018"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGrooveTabControlDataObject
	{
		[DispId(0x60010000)]
		string TabID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	[ComImport, Guid("6EF5C0F7-2354-4B3E-A46B-DEED8A55864B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGrooveTabControlSink
	{
		void OnSelectionChanged([In] [MarshalAs(UnmanagedType.BStr)] string i_ID, [In] [ComAliasName("GrooveCommonComponents.GrooveTabControlKeyStates")] GrooveTabControlKeyStates i_KeyState);
		/// <summary>
		/// The only sink member with a return value: it receives an ID and hands a BSTR string back
		/// to its caller.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		string OnInitTooltip([In] [MarshalAs(UnmanagedType.BStr)] string i_ID);
		/// <summary>
		/// The four ints are the left, top, right and bottom edges of a rectangle that arrives
		/// together with the ID.
		/// </summary>
		void OnLClick([In] [MarshalAs(UnmanagedType.BStr)] string i_ID, [In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);
		void OnRClick([In] [MarshalAs(UnmanagedType.BStr)] string i_ID, [In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);
		/// <summary>
		/// Passes the item ID together with the index it moved to.
		/// </summary>
		void OnTabOrderChange([In] [MarshalAs(UnmanagedType.BStr)] string i_ItemID, [In] int i_NewIndex);
	}
	[ComVisible(false)]
	public delegate void IGrooveTabControlSink_OnLClickEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string i_ID, [In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);
	[ComVisible(false)]
	public delegate void IGrooveTabControlSink_OnRClickEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string i_ID, [In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);
}
