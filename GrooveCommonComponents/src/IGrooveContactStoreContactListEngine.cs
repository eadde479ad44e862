/*
 * Declares the managed view of a COM contact-list interface, so .NET code can call a native object
 * through a runtime callable wrapper. Callers pass whole contact enumerations or enumerations of
 * contact URL strings for bulk adds and deletes. They open or look up single contacts by URL
 * string and push updates to one contact. Each write call takes an optional session name. The
 * interface is dual, allowing both vtable and IDispatch binding, so member order and dispatch ids
 * must stay matched to the native interface.
 */
using System;
using System.Runtime.InteropServices;
using GrooveContactServices;
using GrooveMiscServices;
using GrooveComponents;

namespace GrooveCommonComponents
{
	/// <summary>
	/// The GUID is the interface id that QueryInterface uses when a COM object is cast to this
	/// type; changing it makes every such cast fail.
	/// </summary>
	[Guid("8ECB4C65-F7D7-11D4-B8E9-0050DACD1F75")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IGrooveContactStoreContactListEngine
	{
		/// <summary>
		/// Callers may omit the session name; interop then supplies the declared default value as a
		/// BSTR.
		/// </summary>
		[DispId(0x60020000)]
		void AddMultiple([MarshalAs(UnmanagedType.Interface), In] IGrooveContactEnum i_pContactEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
		[DispId(0x60020001)]
		void DeleteMultiple([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
		[DispId(0x60020002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGrooveContactEnum CreateEnum();
		[DispId(0x60020003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGrooveContact Open([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL);
		[DispId(0x60020004)]
		Boolean Find([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL, [MarshalAs(UnmanagedType.Interface)] out IGrooveContact o_ppContact);
		[DispId(0x60020005)]
		void AddMultipleContacts([MarshalAs(UnmanagedType.Interface), In] IGrooveContactEnum i_pContactEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
		[DispId(0x60020006)]
		void DeleteMultipleContacts([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
		[DispId(0x60020007)]
		Boolean FindContact([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL, [MarshalAs(UnmanagedType.Interface)] out IGrooveContact o_ppContact);
		[DispId(0x60020008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGrooveContact OpenContact([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL);
		[DispId(0x60020009)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGrooveContactEnum OpenContactEnum();
		[DispId(0x6002000a)]
		void UpdateContact([MarshalAs(UnmanagedType.Interface), In] IGrooveContact i_pContact, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
	}
}
