/*
 * Shows a FontOption's font as read-only "name, size pt" text beside a change button in a labelled
 * SelectRow. The button opens a FontDialog on the current font and writes the chosen font into the
 * option. The text box is refreshed from the option's ValueChanged event, not by the click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Edits a font option: shows the font's name and size, and the change button opens the font
	/// dialog.
	/// </summary>
	internal class FontSelect : UserControl
	{
		private readonly TextBox m_oBox = new TextBox { ReadOnly = true, Width = 150 };
		private readonly Button m_oChangeButton = new Button { Text = "Change", AutoSize = true };
		private readonly SelectRow m_oRow;
		private FontOption m_oOptions;

		public FontSelect()
		{
			m_oRow = new SelectRow(m_oBox, m_oChangeButton);
			m_oRow.LabelWidth = 60;
			Controls.Add(m_oRow);
			m_oChangeButton.Click += m_oChangeButton_Click;
		}

		private void m_oChangeButton_Click(object sender, EventArgs e)
		{
			// Without an option the button does nothing.
			if (m_oOptions is null)
			{
				return;
			}
			// The using block disposes the dialog, and Cancel leaves the option unchanged.
			using (var TheDialog = new FontDialog { Font = m_oOptions.Value })
			{
				if (TheDialog.ShowDialog(this) == DialogResult.OK)
				{
					m_oOptions.Value = TheDialog.Font;
				}
			}
		}

		private void UpdateBox()
		{
			Font TheFont = m_oOptions?.Value;
			// For example, 12-point Arial reads "Arial, 12pt". No option, or a null font, gives
			// empty text.
			m_oBox.Text = TheFont is null ? "" : TheFont.Name + ", " + TheFont.SizeInPoints + "pt";
		}

		private void m_oOptions_ValueChanged(BaseOptionValue<Font> sender, Font NewValue)
		{
			UpdateBox();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FontOption Options
		{
			get
			{
				return m_oOptions;
			}
			set
			{
				// The handler is taken off the old option first, so that option's later changes no
				// longer rewrite this box.
				if (m_oOptions is object)
				{
					m_oOptions.ValueChanged -= m_oOptions_ValueChanged;
				}
				m_oOptions = value;
				if (m_oOptions is object)
				{
					m_oOptions.ValueChanged += m_oOptions_ValueChanged;
				}
				UpdateBox();
			}
		}

		public string FontLabel
		{
			get { return m_oRow.Label.Text; }
			set { m_oRow.Label.Text = value; }
		}

		public long BoxWidth
		{
			get { return m_oBox.Width; }
			set { m_oBox.Width = (int)value; }
		}

		public string ChangeButtonText
		{
			get { return m_oChangeButton.Text; }
			set { m_oChangeButton.Text = value; }
		}
	}
}
