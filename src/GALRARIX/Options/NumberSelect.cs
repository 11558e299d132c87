using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// A number box with up/down arrows and, when CanClear and ShowClearButton, a clear button.
	/// A cleared box is empty (IsEmpty) until a number is typed or set again.
	/// </summary>
	internal class NumberSelect : UserControl, System.ComponentModel.ISupportInitialize
	{
		public event EventHandler ValueChanged;

		private readonly NumericUpDown m_oBox = new NumericUpDown { Width = 50 };
		private readonly Button m_oClearButton = new Button { Text = "X", Width = 20, Visible = false };
		private readonly SelectRow m_oRow;
		private bool m_IsEmpty;
		private bool m_CanClear;
		private bool m_ShowClearButton;

		/// <summary>The designer brackets its settings with these; nothing waits for the end.</summary>

		void System.ComponentModel.ISupportInitialize.BeginInit() { }

		void System.ComponentModel.ISupportInitialize.EndInit() { }


		public NumberSelect()
		{
			m_oRow = new SelectRow(m_oBox, m_oClearButton);
			m_oRow.LabelWidth = 0;
			Controls.Add(m_oRow);
			// Mono docks the box's text (Fill) before its arrows (Right) unless the text comes first,
			// and right-aligned numbers then lie under the arrows.
			m_oBox.Controls[1].BringToFront();
			m_oBox.ValueChanged += m_oBox_ValueChanged;
			// Typed text is a value even before the box takes it as its number.
			m_oBox.TextChanged += (s, e) => m_IsEmpty = m_IsEmpty && m_oBox.Text == "";
			m_oClearButton.Click += (s, e) => IsEmpty = true;
		}

		private void m_oBox_ValueChanged(object sender, EventArgs e)
		{
			m_IsEmpty = false;
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public decimal Value
		{
			get
			{
				return m_oBox.Value;
			}
			set
			{
				decimal NewValue = Math.Max(m_oBox.Minimum, Math.Min(m_oBox.Maximum, value));
				if (m_oBox.Value == NewValue && !m_IsEmpty)
				{
					return;
				}
				m_oBox.Value = NewValue;
				m_oBox.Text = NewValue.ToString("F" + m_oBox.DecimalPlaces);
				m_oBox_ValueChanged(m_oBox, EventArgs.Empty);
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
					Value = m_oBox.Value;
					return;
				}
				m_IsEmpty = true;
				m_oBox.Text = "";
				ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The number as shown ("" when empty); setting a text that is not a number empties it.
		/// </summary>
		public string ValueString
		{
			get
			{
				return m_IsEmpty ? "" : m_oBox.Value.ToString("F" + m_oBox.DecimalPlaces);
			}
			set
			{
				decimal TheValue;
				if (decimal.TryParse(value, out TheValue))
				{
					Value = TheValue;
				}
				else
				{
					IsEmpty = true;
				}
			}
		}

		private void UpdateClearButton()
		{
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

		public decimal Minimum
		{
			get { return m_oBox.Minimum; }
			set { m_oBox.Minimum = value; }
		}

		public decimal Maximum
		{
			get { return m_oBox.Maximum; }
			set { m_oBox.Maximum = value; }
		}

		public decimal Increment
		{
			get { return m_oBox.Increment; }
			set { m_oBox.Increment = value; }
		}

		public int DecimalPlaces
		{
			get { return m_oBox.DecimalPlaces; }
			set { m_oBox.DecimalPlaces = value; }
		}

		public bool InterceptArrowKeys
		{
			get { return m_oBox.InterceptArrowKeys; }
			set { m_oBox.InterceptArrowKeys = value; }
		}

		public bool ReadOnly
		{
			get { return m_oBox.ReadOnly; }
			set { m_oBox.ReadOnly = value; }
		}

		public HorizontalAlignment TextAlign
		{
			get { return m_oBox.TextAlign; }
			set { m_oBox.TextAlign = value; }
		}

		public Font BoxFont
		{
			get { return m_oBox.Font; }
			set { m_oBox.Font = value; }
		}

		/// <summary>With AutoSize, the row of the box and its button gives the size.</summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			return m_oRow.GetPreferredSize(proposedSize);
		}

		/// <summary>The width of the number's text; the up/down arrows come on top of it.</summary>
		public int BoxWidth
		{
			get { return m_oBox.Width - SystemInformation.VerticalScrollBarWidth; }
			set { m_oBox.Width = value + SystemInformation.VerticalScrollBarWidth; }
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
