namespace GrooveCommonComponents {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	///<para>Automatically generated from IGrooveSliderSink</para>
	/// </summary>
	[ComImport, Guid("4F274F7F-AE9E-4730-9E5A-4A2E1BDA18FD"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGrooveSliderSink {
		
		/// <summary>
		///<para>See <see cref="GrooveCommonComponents.IGrooveSliderSink.OnScroll"/></para>
		///</summary>
		void OnScroll();
	}
	
	/// <summary>
	///<para>See <see cref="GrooveCommonComponents.IGrooveSliderSink.OnScroll"/></para>
	///</summary>
	[ComVisible(false)]
	public delegate void IGrooveSliderSink_OnScrollEventHandler();
}
