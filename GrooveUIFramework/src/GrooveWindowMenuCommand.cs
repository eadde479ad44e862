namespace GrooveUIFramework {
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	///GrooveWindowMenuCommand: Menu commads to enable or disable on the system menu
	///</summary>
	[Guid("53F7E410-CAC5-11d3-A3BB-0050DAC36EDE")]
	public enum GrooveWindowMenuCommand {
		
		/// <summary>
		/// Each value is a single bit so that values can be combined with OR.
		/// </summary>
		GrooveWindowMenuCommand_Restore = 1,
		
		GrooveWindowMenuCommand_Move = 2,
		
		GrooveWindowMenuCommand_Size = 4,
		
		GrooveWindowMenuCommand_Minimize = 8,
		
		GrooveWindowMenuCommand_Maximize = 16,
		
		GrooveWindowMenuCommand_Close = 32,
		
		/// <summary>
		/// AllCommands is 63, the OR of all six bits (1+2+4+8+16+32); a new bit must also be added
		/// here.
		/// </summary>
		GrooveWindowMenuCommand_AllCommands = 63,
	}
}
