/*
 * Lists four layout size kinds numbered 0 to 3 in declaration order, from None through
 * Unconstrained.
 */
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("388C859E-76C0-11D4-80E6-00C04F682BA6")]
    public enum GrooveLayoutSizeType
    {
        GrooveLayoutSizeType_None,
        GrooveLayoutSizeType_Pixels,
        GrooveLayoutSizeType_Percent,
        GrooveLayoutSizeType_Unconstrained
    }
}
