namespace GrooveCommonComponents {
	using System;
	using System.Runtime.InteropServices;
	
	using GrooveMiscServices; // for IGrooveBSTREnum and IGrooveNameValueEnum
	
	/// <summary>
	///<para>Automatically generated from IGrooveScriptSharedObjectTable</para>
	/// </summary>
	[ComImport, TypeLibType(4160), Guid("1AD15610-4935-11D4-94F5-0050DAD881E4")]
	public interface IGrooveScriptSharedObjectTable {
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.SetItem"/></para>
		///</summary>
		[DispId(0x60020000)]
		void SetItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.Struct)] ref object i_pItem);

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.GetItem"/></para>
		///</summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0x60020001)]
		object GetItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.HasItem"/></para>
		///</summary>
		[DispId(0x60020002)]
		bool HasItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.RemoveItem"/></para>
		///</summary>
		[DispId(0x60020003)]
		void RemoveItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.CreateItemNameEnum"/></para>
		///</summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020004)]
		GrooveMiscServices.IGrooveBSTREnum CreateItemNameEnum();
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.CreateNameValueEnum"/></para>
		///</summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020005)]
		GrooveMiscServices.IGrooveNameValueEnum CreateNameValueEnum();
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockData"/></para>
		///</summary>
		[DispId(0x60020006)]
		void LockData();
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedCreateItemNameEnum"/></para>
		///</summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020007)]
		GrooveMiscServices.IGrooveBSTREnum LockedCreateItemNameEnum();
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedCreateNameValueEnum"/></para>
		///</summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020008)]
		GrooveMiscServices.IGrooveNameValueEnum LockedCreateNameValueEnum();
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedGetItem"/></para>
		///</summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0x60020009)]
		object LockedGetItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedHasItem"/></para>
		///</summary>
		[DispId(0x6002000A)]
		bool LockedHasItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedRemoveAllItems"/></para>
		///</summary>
		[DispId(0x6002000B)]
		void LockedRemoveAllItems();
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedRemoveItem"/></para>
		///</summary>
		[DispId(0x6002000C)]
		void LockedRemoveItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedSetItem"/></para>
		///</summary>
		[DispId(0x6002000D)]
		void LockedSetItem([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [In, MarshalAs(UnmanagedType.Struct)] ref object i_pItem);
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.RemoveAllItems"/></para>
		///</summary>
		[DispId(0x6002000E)]
		void RemoveAllItems();

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.UnlockData"/></para>
		///</summary>
		[DispId(0x6002000F)]
		void UnlockData();

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.IsEmpty"/></para>
		///</summary>
		[DispId(0x60020010)]
		bool IsEmpty();
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptSharedObjectTable.LockedIsEmpty"/></para>
		///</summary>
		[DispId(0x60020011)]
		bool LockedIsEmpty();
	}
}
