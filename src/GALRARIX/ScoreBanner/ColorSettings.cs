/*
 * Builds a grid of label-and-button pairs, one for each banner color in a ScoreBannerOptions. A
 * click opens a color dialog, and OK writes the chosen color straight into that option. Setting
 * Options or MainLayout clears the table and builds it again from the current values, so the
 * buttons always show what the options hold.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    /// <summary>
    /// The Score Banner Colors tab: one color button per part of the banner, laid out in two or
    /// four columns (MainLayout). A click opens a color dialog that sets the option.
    /// </summary>
    internal class ColorSettings : UserControl
    {
        public enum MainLayoutEnum
        {
            TwoColumns,
            FourColumns
        }

        private ScoreBannerOptions m_oOptions;
        private MainLayoutEnum m_lMainLayout = MainLayoutEnum.FourColumns;
        /// <summary>
        /// The grid is rebuilt in place by BuildRows, never replaced.
        /// </summary>
        private readonly TableLayoutPanel m_oTable = new TableLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Fill };

        public ColorSettings()
        {
            Controls.Add(m_oTable);
            BuildRows();
        }

        public ScoreBannerConfig Config { get; set; }

        public string ProgramName { get; set; }

        public MainLayoutEnum MainLayout
        {
            get { return m_lMainLayout; }
            set
            {
                m_lMainLayout = value;
                BuildRows();
            }
        }

        public ScoreBannerOptions Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                BuildRows();
            }
        }

        private void BuildRows()
        {
            m_oTable.SuspendLayout();
            m_oTable.Controls.Clear();
            // Each color uses two cells. Four columns hold two colors per row, so the seven colors
            // take four rows with the last one half full. Two columns give seven rows.
            m_oTable.ColumnCount = m_lMainLayout == MainLayoutEnum.FourColumns ? 4 : 2;
            // With no options, the table is left empty.
            if (m_oOptions is object)
            {
                AddColor("Background:", m_oOptions.BackColor);
                AddColor("Message:", m_oOptions.MessageColor);
                AddColor("Team names:", m_oOptions.TeamNameColor);
                AddColor("Scores:", m_oOptions.ScoreColor);
                AddColor("Period:", m_oOptions.PeriodColor);
                AddColor("Period time:", m_oOptions.PeriodTimeColor);
                AddColor("Shot clock:", m_oOptions.ShotClockColor);
            }

            // Layout was suspended while the cells were added, so the grid is measured once here.
            m_oTable.ResumeLayout();
        }

        private void AddColor(string TheLabel, ColorOption TheOption)
        {
            // The button's own background is the color preview. It starts at the option's current
            // value.
            var ColorButton = new Button { Width = 60, BackColor = TheOption.Value, FlatStyle = FlatStyle.Flat };
            // The lambda captures this call's option and button, so each button edits and repaints
            // only its own color.
            ColorButton.Click += (sender, e) =>
            {
                using (var Dialog = new ColorDialog { Color = TheOption.Value, FullOpen = true })
                {
                    if (Dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        TheOption.Value = Dialog.Color;
                        ColorButton.BackColor = Dialog.Color;
                    }
                }
            };
            m_oTable.Controls.Add(new Label { Text = TheLabel, AutoSize = true, Anchor = AnchorStyles.Left });
            m_oTable.Controls.Add(ColorButton);
        }
    }
}
