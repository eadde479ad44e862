/*
 * Declares a dual COM interface that sets a cell position by row and column and reads it back
 * through two out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
	[Guid("56941870-0965-11D3-B6E3-0050046861E3")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IGrooveHTMLTableLayoutControlCell
	{
		[DispId(0x60020006)]
		void SetCell([In] int i_Row, [In] int i_Col);
		[DispId(0x60020007)]
		void GetCell([Out] out int o_pRow, [Out] out int o_pCol);
	}
}
