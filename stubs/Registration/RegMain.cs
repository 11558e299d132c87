// STAND-IN for the licence library (GALRARIX.Registration), which lies outside the program and
// cannot be had. It answers as an UNLICENSED copy, always: no program code is ever registered, no
// key is accepted, and nothing (start, setting, test or class) can register one. Its dialogs still
// show: the prompt to try a feature unlicensed, the trial notice during a run, and how to buy.
// The dialogs go through the FeaturePrompt and NoticePrompt delegates so that tests can answer
// them; neither can make the copy licensed.
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// The program's view of its licence: which program codes are registered (none), whether a
    /// feature may be used, and the trial notice shown while unlicensed features are in use.
    /// </summary>
    internal class RegMain
    {
        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        public delegate void VerifyRegDuringRunVisibleChangedEventHandler(bool Visible);

        /// <summary>
        /// Asks the user whether to try the named feature unlicensed; true means yes.
        /// </summary>
        public delegate bool FeaturePromptDelegate(IWin32Window Owner, string FeatureName);

        /// <summary>
        /// Shows a notice listing the unlicensed features in use and lets the user mark them
        /// Disabled. Returns when the notice is closed.
        /// </summary>
        public delegate void NoticePromptDelegate(IWin32Window Owner, string Title, string Message, long DelaySeconds, FeatureWithDisable[] Features);

        /// <summary>
        /// Raised with true when the trial notice shows and with false when it closes.
        /// </summary>
        public event VerifyRegDuringRunVisibleChangedEventHandler VerifyRegDuringRunVisibleChanged;

        private string m_sProgramName;
        private List<long> m_oProgramCodes;
        private List<ContainerControl> m_oUnlicensedNoticeContainers = new List<ContainerControl>();
        private FeaturePromptDelegate m_oFeaturePrompt = DefaultFeaturePrompt;
        private NoticePromptDelegate m_oNoticePrompt = TrialNoticeForm.ShowNotice;

        public RegMain(string TheProgramName, List<long> TheProgramCodes)
        {
            m_sProgramName = TheProgramName;
            m_oProgramCodes = TheProgramCodes ?? new List<long>();
        }

        /// <summary>
        /// The program codes that this program can be licensed under, in order of preference.
        /// </summary>
        public List<long> ProgramCodes
        {
            get { return m_oProgramCodes; }
        }

        /// <summary>
        /// The program's open screens; the trial notice is laid over each of them.
        /// </summary>
        public List<ContainerControl> UnlicensedNoticeContainers
        {
            get { return m_oUnlicensedNoticeContainers; }
        }

        public FeaturePromptDelegate FeaturePrompt
        {
            get { return m_oFeaturePrompt; }
            set { m_oFeaturePrompt = value ?? DefaultFeaturePrompt; }
        }

        public NoticePromptDelegate NoticePrompt
        {
            get { return m_oNoticePrompt; }
            set { m_oNoticePrompt = value ?? TrialNoticeForm.ShowNotice; }
        }

        /// <summary>
        /// Whether the program code is registered.
        /// </summary>
        public bool this[long TheProgramCode]
        {
            get { return ProgramCodeRegistered(TheProgramCode); }
        }

        /// <summary>
        /// Always false: this copy is unlicensed.
        /// </summary>
        public bool ProgramCodeRegistered(long TheProgramCode)
        {
            return false;
        }

        /// <summary>
        /// Whether using a feature of this program code needs the user's consent to run it
        /// unlicensed: always, since no code is registered.
        /// </summary>
        public bool ProgramCodeRequiresOverride(long TheProgramCode)
        {
            return !ProgramCodeRegistered(TheProgramCode);
        }

        /// <summary>
        /// Asks the user whether to try the feature unlicensed and returns the answer.
        /// </summary>
        public FeatureStateReturn FeatureEnable(long TheProgramCode, ref string TheFeatureName, IWin32Window owner)
        {
            if (!ProgramCodeRequiresOverride(TheProgramCode))
            {
                return FeatureStateReturn.Enable;
            }

            if (m_oFeaturePrompt(owner, TheFeatureName))
            {
                return FeatureStateReturn.Enable;
            }

            return FeatureStateReturn.Disable;
        }

        /// <summary>
        /// Shows the trial notice over the program's screens, listing the unlicensed features in
        /// use with a choice to turn each off. The notice can be closed after DelaySeconds.
        /// </summary>
        public void VerifyRegDuringRun(long DelaySeconds, long TheProgramCode, FeatureWithDisable[] TheFeatures, string TheMessage)
        {
            if (!ProgramCodeRequiresOverride(TheProgramCode))
            {
                return;
            }

            var Overlays = new List<Label>();
            foreach (ContainerControl TheContainer in m_oUnlicensedNoticeContainers.ToArray())
            {
                if (TheContainer is null || TheContainer.IsDisposed)
                {
                    continue;
                }

                var Overlay = new Label();
                Overlay.Text = m_sProgramName + ": unlicensed copy (trial)";
                Overlay.Dock = DockStyle.Top;
                Overlay.Height = 40;
                Overlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                Overlay.BackColor = System.Drawing.Color.DarkRed;
                Overlay.ForeColor = System.Drawing.Color.White;
                TheContainer.Controls.Add(Overlay);
                Overlay.BringToFront();
                Overlays.Add(Overlay);
            }

            VerifyRegDuringRunVisibleChanged?.Invoke(true);
            try
            {
                IWin32Window Owner = m_oUnlicensedNoticeContainers.Count > 0 ? m_oUnlicensedNoticeContainers[0] : null;
                m_oNoticePrompt(Owner, m_sProgramName + " - Trial", JoinMessage("This copy is not licensed. These features are in use unlicensed:", TheMessage), DelaySeconds, TheFeatures);
            }
            finally
            {
                foreach (Label Overlay in Overlays)
                {
                    Overlay.Parent?.Controls.Remove(Overlay);
                    Overlay.Dispose();
                }

                VerifyRegDuringRunVisibleChanged?.Invoke(false);
            }
        }

        /// <summary>
        /// Shows how to buy a licence, with the unlicensed features in use and the choice to turn
        /// each off.
        /// </summary>
        public void ShowPurchaseInfo(IWin32Window owner, FeatureWithDisable[] TheFeatures, string TheMessage)
        {
            m_oNoticePrompt(owner, m_sProgramName + " - Purchase Information", JoinMessage("This copy is not licensed. A licence is bought from the seller of " + m_sProgramName + "; this copy cannot register one. Unlicensed features in use:", TheMessage), 0, TheFeatures);
        }

        private static string JoinMessage(string TheText, string TheExtra)
        {
            return string.IsNullOrEmpty(TheExtra) ? TheText : TheExtra + "\r\n\r\n" + TheText;
        }

        private static bool DefaultFeaturePrompt(IWin32Window Owner, string FeatureName)
        {
            string Text = "\"" + FeatureName + "\" is not licensed in this copy.\r\n\r\nDo you want to try it unlicensed?";
            return MessageBox.Show(Owner, Text, "Unlicensed Feature", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
