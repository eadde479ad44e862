/*
 * Implements the tab control sink interface for one subscription: each of the five callbacks
 * forwards its arguments unchanged to the matching public delegate field and does nothing when
 * that field is null.
 */
namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IGrooveTabControlSink_SinkHelper : GrooveCommonComponents.IGrooveTabControlSink
    {
        /// <summary>
        /// The event provider sets just one of these five fields per helper, so each helper answers
        /// only the event it was advised for.
        /// </summary>
        public GrooveCommonComponents.IGrooveTabControlSink_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
        public GrooveCommonComponents.IGrooveTabControlSink_OnInitTooltipEventHandler m_OnInitTooltipDelegate;
        public GrooveCommonComponents.IGrooveTabControlSink_OnLClickEventHandler m_OnLClickDelegate;
        public GrooveCommonComponents.IGrooveTabControlSink_OnRClickEventHandler m_OnRClickDelegate;
        public GrooveCommonComponents.IGrooveTabControlSink_OnTabOrderChangeEventHandler m_OnTabOrderChangeDelegate;
        /// <summary>
        /// Cookie returned by Advise, stored by the provider and read back when it unadvises this
        /// helper.
        /// </summary>
        public int m_dwCookie;

        public void OnSelectionChanged(string bstrItemPath,
            GrooveCommonComponents.GrooveTabControlKeyStates KeyStates)
        {
            if (null != m_OnSelectionChangedDelegate)
            {
                m_OnSelectionChangedDelegate(bstrItemPath, KeyStates);
            }
        }

        /// <summary>
        /// The returned string goes back to the COM caller; helpers advised for other events have
        /// no tooltip delegate and so answer this callback with null.
        /// </summary>
        public string OnInitTooltip(string bstrItemPath)
        {
            if (null != m_OnInitTooltipDelegate)
            {
                return m_OnInitTooltipDelegate(bstrItemPath);
            }

            else
            {
                return null;
            }
        }

        /// <summary>
        /// x, y, cx and cy are passed through as received; nothing here checks their range.
        /// </summary>
        public void OnLClick(string bstrItemPath, int x, int y, int cx, int cy)
        {
            if (null != m_OnLClickDelegate)
            {
                m_OnLClickDelegate(bstrItemPath, x, y, cx, cy);
            }
        }

        public void OnRClick(string bstrItemPath, int x, int y, int cx, int cy)
        {
            if (null != m_OnRClickDelegate)
            {
                m_OnRClickDelegate(bstrItemPath, x, y, cx, cy);
            }
        }

        public void OnTabOrderChange(string bstrTabGroup, int nNewTabIndex)
        {
            if (null != m_OnTabOrderChangeDelegate)
            {
                m_OnTabOrderChangeDelegate(bstrTabGroup, nNewTabIndex);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; the provider makes one per add_ call
        /// and fills in the cookie and a single delegate afterwards.
        /// </summary>
        internal IGrooveTabControlSink_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnSelectionChangedDelegate = null;
            m_OnInitTooltipDelegate = null;
            m_OnLClickDelegate = null;
            m_OnRClickDelegate = null;
            m_OnTabOrderChangeDelegate = null;
        }
    }
}
