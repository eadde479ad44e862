/*
 * Declares a callback interface that a COM object can call with enumerations of contact URLs for
 * bulk adds and deletes, or with one URL for a change. It also declares managed delegate types
 * with the add and delete callback signatures.
 */
using System;
using System.Runtime.InteropServices;
using GrooveContactServices;
using GrooveMiscServices;
using GrooveComponents;

namespace GrooveCommonComponents
{
	[Guid("8ECB4C66-F7D7-11D4-B8E9-0050DACD1F75")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IGrooveContactStoreContactListEngineSink
	{
		/// <summary>
		/// The interface is IUnknown-only with no dispatch ids, so calls bind by vtable slot and
		/// these three methods must keep this order.
		/// </summary>
		void OnMultipleContactsAdded([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum);
		void OnMultipleContactsDeleted([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum);
		void OnContactChanged([MarshalAs(UnmanagedType.BStr), In] string i_pContactURL);
	}

	[ComVisible(false)]
	public delegate void IGrooveContactStoreContactListEngineSink_OnMultipleContactsAddedEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum);
	[ComVisible(false)]
	public delegate void IGrooveContactStoreContactListEngineSink_OnMultipleContactsDeletedEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum);
}
