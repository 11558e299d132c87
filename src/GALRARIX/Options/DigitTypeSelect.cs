using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.Options
{
	/// <summary>
	/// Chooses the digit type of the scoreboard's numbers among AllowedDigitTypes. DigitSize is
	/// the size, in points, of the list's text.
	/// </summary>
	internal class DigitTypeSelect : UserControl
	{
		public event EventHandler DigitTypeSettingChanged;

		private readonly ComboBox m_oBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
		private readonly SelectRow m_oRow;
		private LEDTypeEnum m_oDigitTypeSetting;

		public DigitTypeSelect()
		{
			m_oRow = new SelectRow(m_oBox);
			Controls.Add(m_oRow);
			AllowedDigitTypes = (LEDTypeEnum[])Enum.GetValues(typeof(LEDTypeEnum));
			m_oBox.SelectedIndexChanged += (s, e) =>
			{
				if (m_oBox.SelectedItem is LEDTypeEnum)
				{
					DigitTypeSetting = (LEDTypeEnum)m_oBox.SelectedItem;
				}
			};
		}

		public LEDTypeEnum[] AllowedDigitTypes
		{
			get
			{
				return m_oBox.Items.Cast<LEDTypeEnum>().ToArray();
			}
			set
			{
				m_oBox.Items.Clear();
				m_oBox.Items.AddRange(value.Cast<object>().ToArray());
				m_oBox.SelectedItem = m_oDigitTypeSetting;
			}
		}

		public LEDTypeEnum DigitTypeSetting
		{
			get
			{
				return m_oDigitTypeSetting;
			}
			set
			{
				m_oBox.SelectedItem = value;
				if (m_oDigitTypeSetting == value)
				{
					return;
				}
				m_oDigitTypeSetting = value;
				DigitTypeSettingChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public string DigitTypeLabel
		{
			get { return m_oRow.Label.Text; }
			set { m_oRow.Label.Text = value; }
		}

		public long BoxWidth
		{
			get { return m_oBox.Width; }
			set { m_oBox.Width = (int)value; }
		}

		public long DigitSize
		{
			get { return (long)m_oBox.Font.SizeInPoints; }
			set { m_oBox.Font = new Font(m_oBox.Font.FontFamily, value); }
		}
	}
}
