/*
 * Shows a time span as up to three NumericUpDown boxes in a labelled SelectRow and raises
 * TimeChanged when it changes. Which boxes count is read from the boxes' own Maximum values, so
 * the MaxHours and MaxMinutes setters change both the range and the visibility. The Time setter
 * splits a span across the shown boxes with m_Updating set, so that only one TimeChanged follows.
 * IsEmpty blanks the boxes' text without touching their values, and a user edit or a Time set
 * clears it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// A time in hours, minutes and seconds boxes. The hours box shows only when MaxHours is
	/// above 0, the minutes box when hours show or MaxMinutes is above 0; the largest box shown
	/// takes the rest of the time. Seconds may have decimals. With CanClear and ShowClearButton a
	/// clear button empties the time (IsEmpty).
	/// </summary>
	internal class TimeSelect2 : UserControl, System.ComponentModel.ISupportInitialize
	{
		public event EventHandler TimeChanged;

		/// <summary>
		/// Maximum 0 keeps the hours box hidden until MaxHours is set above 0, while the minutes
		/// and seconds boxes start at 0 to 59.
		/// </summary>
		private readonly NumericUpDown m_oHours = new NumericUpDown { Width = 30, Maximum = 0 };
		private readonly Label m_oHoursSeparator = new Label { Text = ":", AutoSize = true, Margin = new Padding(0, 3, 0, 0) };
		private readonly NumericUpDown m_oMinutes = new NumericUpDown { Width = 30, Maximum = 59 };
		private readonly Label m_oMinutesSeparator = new Label { Text = ":", AutoSize = true, Margin = new Padding(0, 3, 0, 0) };
		private readonly NumericUpDown m_oSeconds = new NumericUpDown { Width = 30, Maximum = 59 };
		private readonly Button m_oClearButton = new Button { Text = "X", Width = 20, Visible = false };
		private readonly SelectRow m_oRow;
		/// <summary>
		/// True while the boxes show blank text, even though their Values still hold the last time.
		/// </summary>
		private bool m_IsEmpty;
		private bool m_CanClear;
		private bool m_ShowClearButton;
		/// <summary>
		/// Set only inside the Time setter, so Box_ValueChanged ignores the value writes that the
		/// setter makes.
		/// </summary>
		private bool m_Updating;

		/// <summary>The designer brackets its settings with these; nothing waits for the end.</summary>

		void System.ComponentModel.ISupportInitialize.BeginInit() { }

		void System.ComponentModel.ISupportInitialize.EndInit() { }


		public TimeSelect2()
		{
			m_oRow = new SelectRow(m_oHours, m_oHoursSeparator, m_oMinutes, m_oMinutesSeparator, m_oSeconds, m_oClearButton);
			Controls.Add(m_oRow);
			foreach (NumericUpDown TheBox in new[] { m_oHours, m_oMinutes, m_oSeconds })
			{
				TheBox.ValueChanged += Box_ValueChanged;
			}
			m_oClearButton.Click += (s, e) => IsEmpty = true;
			UpdateBoxesVisible();
		}

		private bool HoursShown
		{
			get { return m_oHours.Maximum > 0; }
		}

		private bool MinutesShown
		{
			get { return HoursShown || m_oMinutes.Maximum > 0; }
		}

		private void UpdateBoxesVisible()
		{
			m_oHours.Visible = HoursShown;
			m_oHoursSeparator.Visible = HoursShown;
			m_oMinutes.Visible = MinutesShown;
			m_oMinutesSeparator.Visible = MinutesShown;
		}

		private void Box_ValueChanged(object sender, EventArgs e)
		{
			// Skips the writes made by the Time setter, which raises one TimeChanged itself.
			if (m_Updating)
			{
				return;
			}
			// An edit by the user makes the time non-empty again.
			m_IsEmpty = false;
			TimeChanged?.Invoke(this, EventArgs.Empty);
		}

		private static decimal Clamp(NumericUpDown TheBox, decimal TheValue)
		{
			// Keeps a value within the box's Minimum and Maximum, since NumericUpDown.Value throws
			// outside them. With Maximum 59, a value of 62 becomes 59.
			return Math.Max(TheBox.Minimum, Math.Min(TheBox.Maximum, TheValue));
		}

		public TimeSpan Time
		{
			get
			{
				// Hidden boxes add nothing. With hours shown, 1 h, 2 min and 3.46 s give 3600 +
				// 120 + 3.46 = 3723.46 s, which is 37,234,600,000 ticks.
				decimal TotalSeconds = (HoursShown ? m_oHours.Value * 3600 : 0) + (MinutesShown ? m_oMinutes.Value * 60 : 0) + m_oSeconds.Value;
				return TimeSpan.FromTicks((long)(TotalSeconds * TimeSpan.TicksPerSecond));
			}
			set
			{
				decimal RestSeconds = (decimal)value.Ticks / TimeSpan.TicksPerSecond;
				decimal TheHours = 0;
				decimal TheMinutes = 0;
				if (HoursShown)
				{
					// Each shown box takes the whole units of the rest and passes the remainder
					// down. For example, 3723.456 s gives 1 h, leaving 123.456 s, then 2 min,
					// leaving 3.456 s.
					TheHours = Clamp(m_oHours, Math.Floor(RestSeconds / 3600));
					RestSeconds -= TheHours * 3600;
				}
				if (MinutesShown)
				{
					// With hours hidden, the same 3723.456 s gives floor(62.06) = 62 minutes,
					// which is clamped to 59, so 183.456 s remain for the seconds box.
					TheMinutes = Clamp(m_oMinutes, Math.Floor(RestSeconds / 60));
					RestSeconds -= TheMinutes * 60;
				}
				// The seconds are rounded to the box's decimals, so with 2 decimals 3.456 s
				// becomes 3.46. A rest above MaxSeconds is clamped.
				decimal TheSeconds = Clamp(m_oSeconds, Math.Round(RestSeconds, m_oSeconds.DecimalPlaces));
				// The comparison is made before the writes. Leaving the empty state counts as a
				// change even when the values stay the same.
				bool Changed = m_IsEmpty || TheHours != m_oHours.Value || TheMinutes != m_oMinutes.Value || TheSeconds != m_oSeconds.Value;
				m_Updating = true;
				m_oHours.Value = Clamp(m_oHours, TheHours);
				m_oMinutes.Value = Clamp(m_oMinutes, TheMinutes);
				m_oSeconds.Value = TheSeconds;
				m_Updating = false;
				// The blanked text is written again from each Value in the box's number of
				// decimals, because writing an equal Value does not redisplay it.
				if (m_IsEmpty)
				{
					m_IsEmpty = false;
					foreach (NumericUpDown TheBox in new[] { m_oHours, m_oMinutes, m_oSeconds })
					{
						TheBox.Text = TheBox.Value.ToString("F" + TheBox.DecimalPlaces);
					}
				}
				if (Changed)
				{
					TimeChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool IsEmpty
		{
			get
			{
				return m_IsEmpty;
			}
			set
			{
				if (value == m_IsEmpty)
				{
					return;
				}
				if (!value)
				{
					// Writes the held values back through the Time setter. That setter sees
					// m_IsEmpty still true, so it restores the text, clears the flag and raises
					// TimeChanged.
					Time = Time;
					return;
				}
				m_IsEmpty = true;
				foreach (NumericUpDown TheBox in new[] { m_oHours, m_oMinutes, m_oSeconds })
				{
					// Only the shown text is cleared, so the Values, and with them the Time
					// getter, keep the old time.
					TheBox.Text = "";
				}
				TimeChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		private void UpdateClearButton()
		{
			// The button shows only when clearing is both allowed and asked for; setting either
			// property alone does not show it.
			m_oClearButton.Visible = m_CanClear && m_ShowClearButton;
		}

		public bool CanClear
		{
			get { return m_CanClear; }
			set { m_CanClear = value; UpdateClearButton(); }
		}

		public bool ShowClearButton
		{
			get { return m_ShowClearButton; }
			set { m_ShowClearButton = value; UpdateClearButton(); }
		}

		public long MinHours
		{
			get { return (long)m_oHours.Minimum; }
			set { m_oHours.Minimum = value; }
		}

		public long MaxHours
		{
			get { return (long)m_oHours.Maximum; }
			set { m_oHours.Maximum = value; UpdateBoxesVisible(); }
		}

		public long MinMinutes
		{
			get { return (long)m_oMinutes.Minimum; }
			set { m_oMinutes.Minimum = value; }
		}

		public long MaxMinutes
		{
			get { return (long)m_oMinutes.Maximum; }
			set { m_oMinutes.Maximum = value; UpdateBoxesVisible(); }
		}

		public decimal MinSeconds
		{
			get { return m_oSeconds.Minimum; }
			set { m_oSeconds.Minimum = value; }
		}

		public decimal MaxSeconds
		{
			get { return m_oSeconds.Maximum; }
			set { m_oSeconds.Maximum = value; }
		}

		public int SecondsDecimals
		{
			get
			{
				return m_oSeconds.DecimalPlaces;
			}
			set
			{
				m_oSeconds.DecimalPlaces = value;
				// The arrows step by one unit of the last decimal, so 2 decimals give an increment
				// of 1 / 100 = 0.01.
				m_oSeconds.Increment = 1m / (decimal)Math.Pow(10, value);
			}
		}

		public string TimeLabel
		{
			get { return m_oRow.Label.Text; }
			set { m_oRow.Label.Text = value; }
		}

		public Font LabelFont
		{
			get { return m_oRow.Label.Font; }
			set { m_oRow.Label.Font = value; }
		}

		public long LabelWidth
		{
			get { return m_oRow.LabelWidth; }
			set { m_oRow.LabelWidth = value; }
		}

		public Font TimeFont
		{
			get
			{
				return m_oSeconds.Font;
			}
			set
			{
				m_oHours.Font = value;
				m_oMinutes.Font = value;
				m_oSeconds.Font = value;
			}
		}

		/// <summary>The widths of the numbers' text; the up/down arrows come on top of them.</summary>
		public long BoxWidthHours
		{
			// The scroll bar width stands for the arrows. With a width of 17, setting 40 makes the
			// box 57 wide, and reading it back gives 40.
			get { return m_oHours.Width - SystemInformation.VerticalScrollBarWidth; }
			set { m_oHours.Width = (int)value + SystemInformation.VerticalScrollBarWidth; }
		}

		public long BoxWidthMinutes
		{
			get { return m_oMinutes.Width - SystemInformation.VerticalScrollBarWidth; }
			set { m_oMinutes.Width = (int)value + SystemInformation.VerticalScrollBarWidth; }
		}

		public long BoxWidthSeconds
		{
			get { return m_oSeconds.Width - SystemInformation.VerticalScrollBarWidth; }
			set { m_oSeconds.Width = (int)value + SystemInformation.VerticalScrollBarWidth; }
		}

		public int ButtonWidth
		{
			get { return m_oClearButton.Width; }
			set { m_oClearButton.Width = value; }
		}

		public bool ButtonWidthAutoSize
		{
			get { return m_oClearButton.AutoSize; }
			set { m_oClearButton.AutoSize = value; }
		}
	}
}
