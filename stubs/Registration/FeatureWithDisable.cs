// STAND-IN: part of the stand-in for the licence library (GALRARIX.Registration), which lies outside
// the program. See RegMain.cs.
namespace GALRARIX.Registration
{
    /// <summary>
    /// An unlicensed feature that is in use, as listed on the trial notice and the purchase
    /// information. The user may choose there to turn it off, which sets Disabled.
    /// </summary>
    internal class FeatureWithDisable
    {
        private string m_sName;
        private string m_sDisableDetail;
        private bool m_CanDisable;
        private bool m_Disabled;

        public FeatureWithDisable(string TheName, string TheDisableDetail, bool TheCanDisable)
        {
            m_sName = TheName;
            m_sDisableDetail = TheDisableDetail;
            m_CanDisable = TheCanDisable;
        }

        public string Name
        {
            get { return m_sName; }
        }

        /// <summary>
        /// What turning the feature off does, shown beside the choice.
        /// </summary>
        public string DisableDetail
        {
            get { return m_sDisableDetail; }
        }

        /// <summary>
        /// False when the program has no way to turn the feature off; no choice is offered then.
        /// </summary>
        public bool CanDisable
        {
            get { return m_CanDisable; }
        }

        /// <summary>
        /// True when the user chose to turn the feature off.
        /// </summary>
        public bool Disabled
        {
            get { return m_Disabled; }
            set { m_Disabled = value && m_CanDisable; }
        }
    }
}
