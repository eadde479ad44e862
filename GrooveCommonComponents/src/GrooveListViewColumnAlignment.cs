/*
 * Lists three column alignments numbered by declaration order: Left is 0, Right is 1 and Center is
 * 2.
 */
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("BECE6CC0-CFD0-4EFA-8606-A147053760B9")]
    public enum GrooveListViewColumnAlignment
    {
        GrooveListViewColumnAlignment_Left,
        GrooveListViewColumnAlignment_Right,
        GrooveListViewColumnAlignment_Center
    }
}
