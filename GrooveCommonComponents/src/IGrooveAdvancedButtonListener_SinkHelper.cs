/*
 * Acts as the COM-side listener object for one subscription. The connection point calls its four
 * callbacks, and each forwards the command to the matching delegate field if that field is set.
 * The provider's add methods set just one of those fields per helper and store the Advise cookie
 * alongside it.
 */
#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the listener interface to COM, and FHidden keeps the
    /// type out of type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IGrooveAdvancedButtonListener_SinkHelper : IGrooveAdvancedButtonListener
    {
        
        // these were added for the use of sink helper class
        public IGrooveAdvancedButtonListener_OnEnterHoverEventHandler m_OnEnterHoverDelegate;
        
        public IGrooveAdvancedButtonListener_OnLeaveHoverEventHandler m_OnLeaveHoverDelegate;
        
        public IGrooveAdvancedButtonListener_OnButtonDownEventHandler m_OnButtonDownDelegate;
        
        public IGrooveAdvancedButtonListener_OnButtonUpEventHandler m_OnButtonUpDelegate;
        
        /// <summary>
        /// Holds the cookie returned by Advise. It is zero until the provider assigns it, and it is
        /// the value Unadvise is later called with.
        /// </summary>
        public int m_dwCookie;
        
        public void OnEnterHover(GrooveUIFramework.IGrooveUICommand command)
        {
            // A null field, the usual case for three of the four callbacks on any helper, makes
            // the call a no-op.
            if ((this.m_OnEnterHoverDelegate != null))
            {
                this.m_OnEnterHoverDelegate(command);
                return;
            }
        }
        
        public void OnLeaveHover(GrooveUIFramework.IGrooveUICommand command)
        {
            if ((this.m_OnLeaveHoverDelegate != null))
            {
                this.m_OnLeaveHoverDelegate(command);
                return;
            }
        }
        
        public void OnButtonDown(GrooveUIFramework.IGrooveUICommand command)
        {
            if ((this.m_OnButtonDownDelegate != null))
            {
                this.m_OnButtonDownDelegate(command);
                return;
            }
        }
        
        public void OnButtonUp(GrooveUIFramework.IGrooveUICommand command)
        {
            if ((this.m_OnButtonUpDelegate != null))
            {
                this.m_OnButtonUpDelegate(command);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates helpers; every field starts cleared.
        /// </summary>
        internal IGrooveAdvancedButtonListener_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnEnterHoverDelegate = null;
            this.m_OnLeaveHoverDelegate = null;
            this.m_OnButtonDownDelegate = null;
            this.m_OnButtonUpDelegate = null;
        }
    }
}
