/*
 * Receives the COM drag-end callback for one subscription and forwards all five arguments
 * unchanged to its delegate. It also holds the Advise cookie the provider uses to unsubscribe it.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes only the splitter sink interface to COM, and is hidden from type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveSplitterSink_SinkHelper : IGrooveSplitterSink
    {
        
        // these were added for the use of sink helper class
        public IGrooveSplitterSink_OnSplitterDragEndEventHandler m_OnSplitterDragEndDelegate;
        
        public int m_dwCookie;
        
        public void OnSplitterDragEnd(string layoutName, int firstSize, GrooveLayoutSizeType firstSizeType, int secondSize, GrooveLayoutSizeType secondSizeType)
        {
            // With no delegate set, the callback returns without doing anything.
            if ((this.m_OnSplitterDragEndDelegate != null))
            {
                this.m_OnSplitterDragEndDelegate(layoutName, firstSize, firstSizeType, secondSize, secondSizeType);
                return;
            }
        }
        
        internal IGrooveSplitterSink_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnSplitterDragEndDelegate = null;
        }
    }
}
