/*
 * Serves as the COM listener for one layout subscription. It forwards close and change callbacks,
 * with their arguments unchanged, to whichever delegate field the provider set, and keeps the
 * Advise cookie for the later Unadvise.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;
    using GrooveUIFramework;
    
    
    /// <summary>
    /// Only the layout sink interface is exposed to COM, and FHidden hides the type from
    /// type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveLayoutSink_SinkHelper : GrooveUIFramework.IGrooveLayoutSink
    {
        
        // these were added for the use of sink helper class
        public IGrooveLayoutSink_OnLayoutCloseEventHandler m_OnLayoutCloseDelegate;
        
        public IGrooveLayoutSink_OnLayoutChangedEventHandler m_OnLayoutChangedDelegate;
        
        public int m_dwCookie;
        
        public void OnLayoutClose(string layoutName)
        {
            // A helper created for the change event has this field null, so close callbacks
            // reaching it do nothing.
            if ((this.m_OnLayoutCloseDelegate != null))
            {
                this.m_OnLayoutCloseDelegate(layoutName);
                return;
            }
        }
        
        public void OnLayoutChanged(string layoutName, GrooveUIFramework.GrooveLayoutAction layoutAction, string layoutType)
        {
            if ((this.m_OnLayoutChangedDelegate != null))
            {
                this.m_OnLayoutChangedDelegate(layoutName, layoutAction, layoutType);
                return;
            }
        }
        
        internal IGrooveLayoutSink_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnLayoutCloseDelegate = null;
            this.m_OnLayoutChangedDelegate = null;
        }
    }
}
