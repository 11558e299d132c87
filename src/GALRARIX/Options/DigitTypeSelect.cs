using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.Options
{
	/// <summary>
	/// Chooses the digit type of the scoreboard's numbers among AllowedDigitTypes, shown in words
	/// below the label at the box's own font. DigitSize, the digit height the choice is for, is kept
	/// only (it is no text size: the designer's 45 would not fit the box).
	/// </summary>
	internal class DigitTypeSelect : UserControl
	{
		public event EventHandler DigitTypeSettingChanged;

		private readonly ComboBox m_oBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100, FormattingEnabled = true };
		private readonly SelectRow m_oRow;
		private LEDTypeEnum m_oDigitTypeSetting;
		private long m_DigitSize = 20L;

		public DigitTypeSelect()
		{
			m_oRow = new SelectRow(m_oBox) { FlowDirection = FlowDirection.TopDown };
			m_oRow.Label.AutoSize = true;
			m_oBox.Format += (s, e) => e.Value = GALRARIX.OptionsModularUI.OptionStructureEditor.NameInWords(e.ListItem.ToString()).TrimEnd(':');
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
			get { return m_DigitSize; }
			set { m_DigitSize = value; }
		}
	}
}
