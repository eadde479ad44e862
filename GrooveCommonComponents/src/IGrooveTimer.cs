/*
 * Declares a dual COM timer interface with Start and Stop, and an IUnknown-only events interface
 * whose OnTimer callback passes a name string.
 */
using System;
using System.Runtime.InteropServices;
using GrooveCommonComponents;

namespace GrooveCommonComponents {
	[ComImport, Guid("B0D70DA3-017A-11D3-A5F3-00105A0D058F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(4160)]
	public interface IGrooveTimer
	{
		[DispId(0x60020002)]
		void Start();
		[DispId(0x60020003)]
		void Stop();
	}

	[ComImport, Guid("10220BE2-0181-11D3-A5F3-00105A0D058F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGrooveTimerEvents
	{
		void OnTimer([In] [MarshalAs(UnmanagedType.BStr)] string i_Name);
	}
}
