/*
 * Declares a dual COM interface with one call that sets a selection from a start and an end
 * character index.
 */
using System;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
	[Guid("D7515FFC-2F37-4C86-A79A-E0B6D4A2D0A1")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IGrooveEdit
	{
		[DispId(0x60020013)]
		void SetSelection([In] int i_StartChar, [In] int i_EndChar);
	}
}
