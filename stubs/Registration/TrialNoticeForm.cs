// STAND-IN: part of the stand-in for the licence library (GALRARIX.Registration), which lies outside
// the program. See RegMain.cs. This is the default dialog behind RegMain.NoticePrompt.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    /// <summary>
    /// The trial notice and purchase information: a message, the unlicensed features in use with a
    /// check box to turn each off, and a Continue button that unlocks after a delay.
    /// </summary>
    internal class TrialNoticeForm : Form
    {
        private long m_lSecondsLeft;
        private Button m_oContinue;
        private Timer m_oDelayTimer;

        /// <summary>
        /// Shows the notice modally; on close, the checked features are marked Disabled.
        /// </summary>
        public static void ShowNotice(IWin32Window Owner, string Title, string Message, long DelaySeconds, FeatureWithDisable[] Features)
        {
            using (var TheForm = new TrialNoticeForm(Title, Message, DelaySeconds, Features ?? new FeatureWithDisable[0]))
            {
                TheForm.ShowDialog(Owner);
            }
        }

        private TrialNoticeForm(string Title, string Message, long DelaySeconds, FeatureWithDisable[] Features)
        {
            Text = Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var Layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, Padding = new Padding(12) };
            // Sized from the wrapped text: an auto-sized wrapping label is measured one line high under Mono.
            var MessageLabel = new Label { Text = Message };
            MessageLabel.Size = TextRenderer.MeasureText(Message, MessageLabel.Font, new Size(420, 0), TextFormatFlags.WordBreak);
            Layout.Controls.Add(MessageLabel);
            foreach (FeatureWithDisable TheFeature in Features)
            {
                if (TheFeature.CanDisable)
                {
                    var Check = new CheckBox { Text = "Turn off " + TheFeature.Name + " (" + TheFeature.DisableDetail + ")", AutoSize = true, Checked = TheFeature.Disabled };
                    FeatureWithDisable Feature = TheFeature;
                    Check.CheckedChanged += (sender, e) => Feature.Disabled = Check.Checked;
                    Layout.Controls.Add(Check);
                }
                else
                {
                    Layout.Controls.Add(new Label { Text = "- " + TheFeature.Name, AutoSize = true });
                }
            }

            m_oContinue = new Button { AutoSize = true, DialogResult = DialogResult.OK };
            Layout.Controls.Add(m_oContinue);
            Controls.Add(Layout);
            AcceptButton = m_oContinue;

            m_lSecondsLeft = DelaySeconds;
            m_oDelayTimer = new Timer { Interval = 1000 };
            m_oDelayTimer.Tick += DelayTimer_Tick;
            UpdateContinue();
            if (m_lSecondsLeft > 0)
            {
                m_oDelayTimer.Start();
            }
        }

        private void DelayTimer_Tick(object sender, EventArgs e)
        {
            m_lSecondsLeft -= 1;
            UpdateContinue();
            if (m_lSecondsLeft <= 0)
            {
                m_oDelayTimer.Stop();
            }
        }

        private void UpdateContinue()
        {
            m_oContinue.Enabled = m_lSecondsLeft <= 0;
            m_oContinue.Text = m_lSecondsLeft > 0 ? "Continue (" + m_lSecondsLeft + ")" : "Continue";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_oDelayTimer.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
