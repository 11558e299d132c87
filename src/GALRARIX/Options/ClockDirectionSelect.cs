/*
 * Offers the values of TimeKeeper.CountDirectionEnum in a drop-down inside a SelectRow, and keeps
 * ClockDirectionSetting and the selection in step in both directions.
 */
using System;
using System.Windows.Forms;
using GALRARIX.Timing;

namespace GALRARIX.Options
{
	/// <summary>
	/// Chooses whether a clock counts down or up.
	/// </summary>
	internal class ClockDirectionSelect : UserControl
	{
		public event EventHandler ClockDirectionSettingChanged;

		private readonly ComboBox m_oBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
		private readonly SelectRow m_oRow;
		private TimeKeeper.CountDirectionEnum m_oClockDirectionSetting;

		public ClockDirectionSelect()
		{
			m_oRow = new SelectRow(m_oBox);
			Controls.Add(m_oRow);
			foreach (TimeKeeper.CountDirectionEnum TheDirection in Enum.GetValues(typeof(TimeKeeper.CountDirectionEnum)))
			{
				m_oBox.Items.Add(TheDirection);
			}
			// Selects the enum's default value to match the field before the handler is attached,
			// so construction raises no event.
			m_oBox.SelectedItem = m_oClockDirectionSetting;
			m_oBox.SelectedIndexChanged += (s, e) => ClockDirectionSetting = (TimeKeeper.CountDirectionEnum)m_oBox.SelectedItem;
		}

		public TimeKeeper.CountDirectionEnum ClockDirectionSetting
		{
			get
			{
				return m_oClockDirectionSetting;
			}
			set
			{
				// Setting the selection raises SelectedIndexChanged, which re-enters this setter
				// with the same value. The inner call stores the value and raises
				// ClockDirectionSettingChanged. The outer call then finds the values equal and
				// returns, so each change is reported once.
				m_oBox.SelectedItem = value;
				if (m_oClockDirectionSetting == value)
				{
					return;
				}
				m_oClockDirectionSetting = value;
				ClockDirectionSettingChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public string ClockDirectionLabel
		{
			get { return m_oRow.Label.Text; }
			set { m_oRow.Label.Text = value; }
		}

		public long LabelWidth
		{
			get { return m_oRow.LabelWidth; }
			set { m_oRow.LabelWidth = value; }
		}

		public long BoxWidth
		{
			get { return m_oBox.Width; }
			set { m_oBox.Width = (int)value; }
		}
	}
}
