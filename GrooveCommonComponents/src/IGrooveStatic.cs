/*
 * Declares two dual COM interfaces: one that sets and reads a text string, and one that exposes a
 * read-write SessionName string property, with strings crossing as BSTRs.
 */
using System;
using System.Runtime.InteropServices;
using GrooveCommonComponents;

namespace GrooveCommonComponents {
	[ComImport, Guid("03225F10-ED17-11D2-B6D7-0050046861E3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4160)]
	public interface IGrooveStatic
	{
		[DispId(0x60020003)]
		void SetText([In] [MarshalAs(UnmanagedType.BStr)] string i_Item);
		[DispId(0x60020004)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetText();
	}

	[ComImport, Guid("312C1150-5C49-11D5-80E2-0050DA5F08E3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4160)]
	public interface IGrooveSupportsSessionName
	{
		/// <summary>
		/// Getter and setter share one DispId, and IDispatch tells them apart by property-get
		/// versus property-put invocation.
		/// </summary>
		[DispId(0x60020000)]
		string SessionName
		{
			[DispId(0x60020000)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x60020000)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
