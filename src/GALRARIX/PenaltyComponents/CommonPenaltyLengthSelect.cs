/*
 * Lays out a list box, a minutes and seconds entry, and add and remove buttons at fixed positions
 * to edit the PenaltyLengths list of a CommonPenaltyLengthOption. The list box holds formatted
 * strings that LoadList rebuilds after every change. These stay in the same order as
 * PenaltyLengths, so the index selected in the box is the index of the item to remove.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// Edits the common penalty lengths of the options: a list of the lengths, a time entry and
	/// buttons to add the entered length and remove the selected one.
	/// </summary>
	internal class CommonPenaltyLengthSelect : UserControl
	{
		private CommonPenaltyLengthOption m_oOptions;
		private ListBox m_oLengthList;
		private NumericUpDown m_oMinutes;
		private NumericUpDown m_oSeconds;
		private Label m_oSeparator;
		private Button _m_oAddButton;
		private Button _m_oRemoveButton;

		/// <summary>
		/// Assigning a button moves the Click handler from the old button to the new one, so the
		/// constructor's assignments are what wire the clicks.
		/// </summary>
		private Button m_oAddButton
		{
			get { return _m_oAddButton; }
			set
			{
				if (_m_oAddButton != null)
				{
					_m_oAddButton.Click -= m_oAddButton_Click;
				}

				_m_oAddButton = value;
				if (_m_oAddButton != null)
				{
					_m_oAddButton.Click += m_oAddButton_Click;
				}
			}
		}

		private Button m_oRemoveButton
		{
			get { return _m_oRemoveButton; }
			set
			{
				if (_m_oRemoveButton != null)
				{
					_m_oRemoveButton.Click -= m_oRemoveButton_Click;
				}

				_m_oRemoveButton = value;
				if (_m_oRemoveButton != null)
				{
					_m_oRemoveButton.Click += m_oRemoveButton_Click;
				}
			}
		}

		public CommonPenaltyLengthSelect()
		{
			m_oLengthList = new ListBox() { Location = new Point(0, 0), Size = new Size(100, 100), IntegralHeight = false, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
			m_oMinutes = new NumericUpDown() { Location = new Point(106, 0), Size = new Size(45, 20), Maximum = 19m };
			m_oSeparator = new Label() { Location = new Point(151, 3), Size = new Size(10, 16), Text = ":" };
			m_oSeconds = new NumericUpDown() { Location = new Point(161, 0), Size = new Size(55, 20), Maximum = 59m };
			m_oAddButton = new Button() { Location = new Point(106, 26), Size = new Size(110, 23), Text = "Add" };
			m_oRemoveButton = new Button() { Location = new Point(106, 55), Size = new Size(110, 23), Text = "Remove" };
			Controls.AddRange(new Control[] { m_oLengthList, m_oMinutes, m_oSeparator, m_oSeconds, m_oAddButton, m_oRemoveButton });
			// A default option object lets Add work before Options is set.
			m_oOptions = new CommonPenaltyLengthOption();
		}

		/// <summary>
		/// The option being edited. Setting it, even to the same object, reloads the list.
		/// </summary>
		public CommonPenaltyLengthOption Options
		{
			get { return m_oOptions; }
			set
			{
				m_oOptions = value;
				LoadList();
			}
		}

		public long PenaltyLengthMaxMinutes
		{
			get { return (long)m_oMinutes.Maximum; }
			set { m_oMinutes.Maximum = value; }
		}

		public decimal PenaltyLengthMaxSeconds
		{
			get { return m_oSeconds.Maximum; }
			set { m_oSeconds.Maximum = value; }
		}

		public int PenaltyLengthSecondsDecimals
		{
			get { return m_oSeconds.DecimalPlaces; }
			set
			{
				m_oSeconds.DecimalPlaces = value;
				// With 2 decimals the arrows step by 10^-2 = 0.01. The list is reloaded so its
				// lengths show the new number of decimals.
				m_oSeconds.Increment = (decimal)Math.Pow(10d, -value);
				LoadList();
			}
		}

		/// <summary>
		/// Writes a length as minutes and seconds, with the seconds' decimals of this control.
		/// </summary>
		internal static string FormatLength(TimeSpan TheLength, int SecondsDecimals)
		{
			// Seconds are what remains after the whole minutes. For example, 150.456 s with 1
			// decimal gives 2 minutes and 30.456 rounded to 30.5, written "2:30.5"; 65.25 s with 0
			// decimals gives "1:05".
			decimal Seconds = Math.Round((decimal)(TheLength.TotalSeconds - Math.Floor(TheLength.TotalMinutes) * 60d), SecondsDecimals);
			// The "00" pads the seconds to two digits before the decimal point.
			string SecondsFormat = SecondsDecimals > 0 ? "00." + new string('0', SecondsDecimals) : "00";
			return ((long)Math.Floor(TheLength.TotalMinutes)).ToString() + ":" + Seconds.ToString(SecondsFormat);
		}

		private void LoadList()
		{
			// With no option, the list is left empty.
			m_oLengthList.Items.Clear();
			if (m_oOptions == null)
			{
				return;
			}

			foreach (CommonPenaltyLengthOptionListItem TheItem in m_oOptions.PenaltyLengths)
			{
				m_oLengthList.Items.Add(FormatLength(TheItem.PenaltyLength.Value, m_oSeconds.DecimalPlaces));
			}
		}

		private void m_oAddButton_Click(object sender, EventArgs e)
		{
			if (m_oOptions == null)
			{
				return;
			}

			// Minutes and seconds add up, so 2 and 30 give 2:30, which is 150 seconds.
			TimeSpan NewLength = TimeSpan.FromMinutes((double)m_oMinutes.Value) + TimeSpan.FromSeconds((double)m_oSeconds.Value);
			// A zero length and a length already in the list are not added.
			if (NewLength <= TimeSpan.Zero || m_oOptions.PenaltyLengths.Any(i => i.PenaltyLength.Value == NewLength))
			{
				return;
			}

			var NewItem = new CommonPenaltyLengthOptionListItem();
			NewItem.PenaltyLength.Value = NewLength;
			// The new item goes at the end of PenaltyLengths, and the list is rebuilt so it shows
			// there.
			m_oOptions.PenaltyLengths.Add(NewItem);
			LoadList();
		}

		private void m_oRemoveButton_Click(object sender, EventArgs e)
		{
			int SelectedIndex = m_oLengthList.SelectedIndex;
			// The index is checked against the option list, which the list box mirrors.
			if (m_oOptions == null || SelectedIndex < 0 || SelectedIndex >= m_oOptions.PenaltyLengths.Count)
			{
				return;
			}

			m_oOptions.PenaltyLengths.RemoveAt(SelectedIndex);
			LoadList();
		}
	}
}
