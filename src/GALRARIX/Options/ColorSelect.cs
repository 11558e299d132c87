using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// Shows a colour and lets the user pick another with the colour dialog.
	/// </summary>
	internal class ColorSelect : UserControl
	{
		public event EventHandler SelectedColorChanged;

		private readonly Panel m_oSample = new Panel { Width = 20, Height = 20, BorderStyle = BorderStyle.FixedSingle };
		private readonly Button m_oChangeButton = new Button { Text = "Change", Width = 60 };
		private readonly SelectRow m_oRow;

		public ColorSelect()
		{
			m_oRow = new SelectRow(m_oSample, m_oChangeButton);
			// The label takes the first line, the colour and its button the second; the two fit
			// the 86 x 39 pixels the forms give a select.
			m_oRow.WrapContents = true;
			m_oRow.Label.AutoSize = true;
			m_oRow.Label.Margin = Padding.Empty;
			m_oRow.SetFlowBreak(m_oRow.Label, true);
			Controls.Add(m_oRow);
			m_oChangeButton.Click += m_oChangeButton_Click;
		}

		private void m_oChangeButton_Click(object sender, EventArgs e)
		{
			using (var TheDialog = new ColorDialog { Color = SelectedColor, FullOpen = true })
			{
				if (TheDialog.ShowDialog(this) == DialogResult.OK)
				{
					SelectedColor = TheDialog.Color;
				}
			}
		}

		public Color SelectedColor
		{
			get
			{
				return m_oSample.BackColor;
			}
			set
			{
				if (m_oSample.BackColor.ToArgb() == value.ToArgb())
				{
					return;
				}
				m_oSample.BackColor = value;
				SelectedColorChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public string ColorLabel
		{
			get { return m_oRow.Label.Text; }
			set { m_oRow.Label.Text = value; m_oRow.Label.Visible = value != ""; }
		}

		public string ChangeButtonText
		{
			get { return m_oChangeButton.Text; }
			set { m_oChangeButton.Text = value; }
		}
	}
}
