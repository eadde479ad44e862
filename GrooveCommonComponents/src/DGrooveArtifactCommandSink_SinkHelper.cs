/*
 * Receives the COM element-change callback and forwards it to the one managed delegate it holds.
 * It also keeps the cookie its provider needs to unadvise it.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented sink interface to COM, and FHidden
    /// hides the type from type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DGrooveArtifactCommandSink_SinkHelper : DGrooveArtifactCommandSink
    {
        
        // these were added for the use of sink helper class
        public DGrooveArtifactCommandSink_OnElementChangeEventHandler m_OnElementChangeDelegate;
        
        public int m_dwCookie;
        
        public void OnElementChange(GrooveStorageMgr.IGrooveElement element)
        {
            // With no delegate set, the callback is dropped without error.
            if ((this.m_OnElementChangeDelegate != null))
            {
                this.m_OnElementChangeDelegate(element);
                return;
            }
        }
        
        internal DGrooveArtifactCommandSink_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnElementChangeDelegate = null;
        }
    }
}
