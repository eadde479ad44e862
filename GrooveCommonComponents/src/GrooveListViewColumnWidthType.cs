/*
 * Lists three column width modes numbered by declaration order: DefaultSize is 0, AutoSize is 1
 * and Pixels is 2.
 */
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("9E1053A0-807F-11D5-BE35-0050DACD2017")]
    public enum GrooveListViewColumnWidthType
    {
        GrooveListViewColumnWidthType_DefaultSize,
        GrooveListViewColumnWidthType_AutoSize,
        GrooveListViewColumnWidthType_Pixels
    }
}
