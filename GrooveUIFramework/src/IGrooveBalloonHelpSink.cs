namespace GrooveUIFramework {
	using System.Runtime.InteropServices;
	
	/// <summary>
	///Provides notificaction of balloon help close events.
	///</summary>
	[Guid("98D46981-7244-11D4-BDFF-0050DACD2017")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGrooveBalloonHelpSink {
		/// <summary>
		/// A callback sink with only IUnknown in its interface layout; the cookie matches whatever
		/// the caller kept when the balloon was shown.
		/// </summary>
		void OnBalloonHelpClose([In] int i_Cookie);
	}
}
