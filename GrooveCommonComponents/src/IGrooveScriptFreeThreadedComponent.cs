namespace GrooveCommonComponents {
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	///<para>Automatically generated from IGrooveScriptFreeThreadedComponent</para>
	/// </summary>
	[ComImport, Guid("AEAFF472-102D-4507-8F4A-23D923E53F92"), TypeLibType(4160)]
	public interface IGrooveScriptFreeThreadedComponent {
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptFreeThreadedComponent.Advise"/></para>
		///</summary>
		[DispId(0x60020000)]
		void Advise([In, MarshalAs(UnmanagedType.IDispatch)] object i_pObject, [In, MarshalAs(UnmanagedType.BStr)] string i_InterfaceID);

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptFreeThreadedComponent.Unadvise"/></para>
		///</summary>
		[DispId(0x60020001)]
		void Unadvise([In, MarshalAs(UnmanagedType.IDispatch)] object i_pObject, [In, MarshalAs(UnmanagedType.BStr)] string i_InterfaceID);

		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveScriptFreeThreadedComponent.FireEvent"/></para>
		///</summary>
		[DispId(0x60020002)]
		void FireEvent([In, MarshalAs(UnmanagedType.BStr)] string i_SourceInterfaceIID, [In, MarshalAs(UnmanagedType.BStr)] string i_EventName, [In] ref object[] i_Args);
	}
}
