/*
 * Lists three sort orders numbered by declaration order: None is 0, Ascending is 1 and Descending
 * is 2.
 */
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [Guid("D4B88BC1-EE48-11D4-BE10-0050DACD2017")]
    public enum GrooveListViewSort
    {
        GrooveListViewSort_None,
        GrooveListViewSort_Ascending,
        GrooveListViewSort_Descending
    }
}
