/*
 * Defines one named index value, NotFound, which is set explicitly to -1 instead of the default 0.
 */
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("588F7BF5-2CC0-48AF-AE1E-2D7284F21E55")]
    public enum GrooveIndex
    {
        GrooveIndex_NotFound = -1
    }
}
