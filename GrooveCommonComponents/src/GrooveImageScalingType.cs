/*
 * Lists three image scaling modes numbered by declaration order: None is 0, ScaleDownOnly is 1 and
 * ScaleToFit is 2.
 */
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("FA353270-9B75-478F-8256-7E62DEC656FA")]
    public enum GrooveImageScalingType
    {
        GrooveImageScalingType_None,
        GrooveImageScalingType_ScaleDownOnly,
        GrooveImageScalingType_ScaleToFit
    }
}
