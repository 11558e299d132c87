/*
 * Edits the banner's font and its show-pictures and show-shot-clock switches on a
 * ScoreBannerOptions. LoadOptions copies the option values into the controls whenever Options or
 * Config is set or the font changes. The check boxes write back through their CheckedChanged
 * handlers. A loading flag keeps those handlers from writing while LoadOptions itself is setting
 * the boxes.
 */
using System;
using System.Windows.Forms;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// The Score Banner Display tab: the banner's font, and whether it shows the pictures and the
    /// shot clock (only when the program has one, see Config).
    /// </summary>
    internal class DisplaySettings : UserControl
    {
        private ScoreBannerOptions m_oOptions;
        private ScoreBannerConfig m_oConfig;
        private readonly CheckBox m_oShowPictures = new CheckBox { Text = "Show pictures", AutoSize = true };
        private readonly CheckBox m_oShowShotClock = new CheckBox { Text = "Show shot clock", AutoSize = true };
        private readonly Button m_oFontButton = new Button { Text = "Font...", AutoSize = true };
        private readonly Label m_oFontPreview = new Label { AutoSize = true };
        /// <summary>
        /// True while LoadOptions sets the check boxes, so the CheckedChanged handlers skip their
        /// write-back. Otherwise loading would store each value again into the options it came
        /// from.
        /// </summary>
        private bool m_Loading;

        public DisplaySettings()
        {
            var Layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Fill };
            Layout.Controls.Add(m_oShowPictures);
            Layout.Controls.Add(m_oShowShotClock);
            Layout.Controls.Add(m_oFontButton);
            Layout.Controls.Add(m_oFontPreview);
            Controls.Add(Layout);
            // Each check box writes its option directly on every change. There is no OK step.
            m_oShowPictures.CheckedChanged += (sender, e) => { if (!m_Loading && m_oOptions is object) m_oOptions.ShowPictures.Value = m_oShowPictures.Checked; };
            m_oShowShotClock.CheckedChanged += (sender, e) => { if (!m_Loading && m_oOptions is object) m_oOptions.ShowShotClock.Value = m_oShowShotClock.Checked; };
            m_oFontButton.Click += FontButton_Click;
            LoadOptions();
        }

        public ScoreBannerConfig Config
        {
            get { return m_oConfig; }
            set
            {
                m_oConfig = value;
                LoadOptions();
            }
        }

        public string ProgramName { get; set; }

        /// <summary>
        /// The options edited; setting them (even to the same object) reloads the controls.
        /// </summary>
        public ScoreBannerOptions Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                LoadOptions();
            }
        }

        private void LoadOptions()
        {
            m_Loading = true;
            // With no options, the whole tab is disabled.
            Enabled = m_oOptions is object;
            // The shot-clock box is greyed out only when a Config says there is no shot clock.
            // With no Config it stays enabled.
            m_oShowShotClock.Enabled = m_oConfig is null || m_oConfig.HasShotClock;
            if (m_oOptions is object)
            {
                m_oShowPictures.Checked = m_oOptions.ShowPictures.Value;
                m_oShowShotClock.Checked = m_oOptions.ShowShotClock.Value;
                // The preview shows the font name and point size, for example "Arial, 12 pt".
                m_oFontPreview.Text = m_oOptions.TextFont.Value?.Name + ", " + m_oOptions.TextFont.Value?.SizeInPoints + " pt";
            }

            m_Loading = false;
        }

        private void FontButton_Click(object sender, EventArgs e)
        {
            if (m_oOptions is null)
            {
                return;
            }

            // The dialog opens with the current banner font selected.
            using (var Dialog = new FontDialog { Font = m_oOptions.TextFont.Value })
            {
                if (Dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    m_oOptions.TextFont.Value = Dialog.Font;
                    // Reloads so the font preview label shows the newly chosen font.
                    LoadOptions();
                }
            }
        }
    }
}
