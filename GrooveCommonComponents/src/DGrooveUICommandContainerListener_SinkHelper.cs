/*
 * Receives the three callbacks of the GrooveUIFramework command container listener interface and
 * forwards each argument to the matching public delegate field, doing nothing when that field is
 * null. The class is hidden from type libraries and generates no class interface, so COM callers
 * reach it only through the interface it implements.
 */
namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DGrooveUICommandContainerListener_SinkHelper : GrooveUIFramework.DGrooveUICommandContainerListener
    {
        public GrooveCommonComponents.DGrooveUICommandContainerListener_OnCommandEventHandler m_OnCommandDelegate;
        public GrooveCommonComponents.DGrooveUICommandContainerListener_OnUpdateCommandStateEventHandler
            m_OnUpdateCommandStateDelegate;
        public GrooveCommonComponents.DGrooveUICommandContainerListener_OnUpdateContainerStateEventHandler
            m_OnUpdateContainerStateDelegate;
        /// <summary>
        /// Holds a connection cookie; nothing in this class reads it, and the constructor sets it
        /// to 0.
        /// </summary>
        public int m_dwCookie;

        public void OnCommand(GrooveUIFramework.IGrooveUICommand pCommand)
        {
            if (null != m_OnCommandDelegate)
            {
                m_OnCommandDelegate(pCommand);
            }
        }

        public void OnUpdateCommandState(GrooveUIFramework.IGrooveUICommand pCommand)
        {
            if (null != m_OnUpdateCommandStateDelegate)
            {
                m_OnUpdateCommandStateDelegate(pCommand);
            }
        }

        public void OnUpdateContainerState(GrooveUIFramework.IGrooveUICommandContainer pContainer)
        {
            if (null != m_OnUpdateContainerStateDelegate)
            {
                m_OnUpdateContainerStateDelegate(pContainer);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a helper; all three delegates start
        /// null, so every callback is a no-op until a field is assigned.
        /// </summary>
        internal DGrooveUICommandContainerListener_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCommandDelegate = null;
            m_OnUpdateCommandStateDelegate = null;
            m_OnUpdateContainerStateDelegate = null;
        }
    }
}
