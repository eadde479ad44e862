/*
 * Lists four view styles numbered by declaration order: Report is 0, List is 1, LargeIcon is 2 and
 * SmallIcon is 3.
 */
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("D4B88BC0-EE48-11D4-BE10-0050DACD2017")]
    public enum GrooveListViewViewStyle
    {
        GrooveListViewViewStyle_Report,
        GrooveListViewViewStyle_List,
        GrooveListViewViewStyle_LargeIcon,
        GrooveListViewViewStyle_SmallIcon
    }
}
