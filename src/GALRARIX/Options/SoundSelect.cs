/*
 * Lets the user choose a sound file in a SelectRow, with a read-only box showing the file's name
 * and Change, Clear and Default buttons. The full path is the state, and SoundChanged is raised
 * only when the path actually changes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// Shows the name of a sound file, with buttons to choose another file, none, or the default
	/// sound (DefaultButtonClicked: the control does not know the default, its binding does).
	/// Sound is the file's path ("" for none).
	/// </summary>
	internal class SoundSelect : UserControl
	{
		public event EventHandler SoundChanged;
		public event EventHandler DefaultButtonClicked;

		private readonly TextBox m_oFileName = new TextBox { ReadOnly = true, Width = 100 };
		private readonly Button m_oChangeButton = new Button { Text = "Change", AutoSize = true };
		private readonly Button m_oClearButton = new Button { Text = "Clear", AutoSize = true };
		private readonly Button m_oDefaultButton = new Button { Text = "Default", AutoSize = true };
		private readonly SelectRow m_oRow;
		private string m_sSound = "";

		public SoundSelect()
		{
			m_oRow = new SelectRow(m_oFileName, m_oChangeButton, m_oClearButton, m_oDefaultButton);
			m_oRow.LabelWidth = 110;
			Controls.Add(m_oRow);
			m_oChangeButton.Click += m_oChangeButton_Click;
			m_oClearButton.Click += (s, e) => Sound = "";
			// The control only raises DefaultButtonClicked and changes nothing itself; a handler
			// that assigns Sound then produces the usual SoundChanged.
			m_oDefaultButton.Click += (s, e) => DefaultButtonClicked?.Invoke(this, EventArgs.Empty);
		}

		private void m_oChangeButton_Click(object sender, EventArgs e)
		{
			using (var TheDialog = new OpenFileDialog { Filter = "Sounds|*.wav|All files|*.*" })
			{
				if (TheDialog.ShowDialog(this) == DialogResult.OK)
				{
					// A cancelled dialog leaves the sound unchanged.
					Sound = TheDialog.FileName;
				}
			}
		}

		public string Sound
		{
			get
			{
				return m_sSound;
			}
			set
			{
				// Null is stored as "", so assigning null equals clearing, and clearing twice
				// raises nothing the second time.
				value = value ?? "";
				if (m_sSound == value)
				{
					return;
				}
				m_sSound = value;
				// Only the file name is shown: a path ending in \Sounds\horn.wav displays as
				// horn.wav.
				m_oFileName.Text = Path.GetFileName(value);
				SoundChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public string SoundLabel
		{
			get { return m_oRow.Label.Text; }
			set { m_oRow.Label.Text = value; }
		}

		public long FileNameWidth
		{
			get { return m_oFileName.Width; }
			// The long value is cast to int, and no range is checked.
			set { m_oFileName.Width = (int)value; }
		}

		public string ChangeButtonText
		{
			get { return m_oChangeButton.Text; }
			set { m_oChangeButton.Text = value; }
		}

		public string ClearButtonText
		{
			get { return m_oClearButton.Text; }
			set { m_oClearButton.Text = value; }
		}

		public string DefaultButtonText
		{
			get { return m_oDefaultButton.Text; }
			set { m_oDefaultButton.Text = value; }
		}
	}
}
