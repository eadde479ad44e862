/*
 * Declares a one-method IUnknown callback interface that receives a contact URL string and a
 * Boolean read flag, bound only by vtable slot.
 */
using System;
using System.Runtime.InteropServices;
using GrooveMiscServices;
using GrooveContactServices;

namespace GrooveCommonComponents
{
	[Guid("C95BE181-3D8E-11D5-B8EF-0050DACD1F75")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IGrooveContactStoreContactListUnreadMarkListener
	{
		void OnUnreadMarkChanged([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL, [In] Boolean i_Read);
	}
}
