using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// Chooses the key of an action: the key pressed while the box has the focus is taken (the
	/// box shows it in BackColorActive while waiting), the remove button sets no key.
	/// </summary>
	internal class KeySelect : UserControl
	{
		public event EventHandler KeyCodeChanged;

		private readonly TextBox m_oBox = new TextBox { ReadOnly = true, TabStop = true };
		private readonly Button m_oRemoveButton = new Button { Text = "X", Width = 22 };
		private readonly SelectRow m_oRow;
		private Keys m_oKeyCode = Keys.None;
		private string m_sKeyName;
		private Color m_oBackColorActive = Color.Yellow;

		public KeySelect()
		{
			m_oRow = new SelectRow(m_oBox, m_oRemoveButton);
			Controls.Add(m_oRow);
			m_oBox.PreviewKeyDown += (s, e) => e.IsInputKey = true;
			m_oBox.KeyDown += m_oBox_KeyDown;
			m_oBox.Enter += (s, e) => m_oBox.BackColor = m_oBackColorActive;
			m_oBox.Leave += (s, e) => m_oBox.BackColor = SystemColors.Window;
			m_oRemoveButton.Click += (s, e) => KeyCode = Keys.None;
			UpdateBox();
		}

		private void m_oBox_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
			KeyCode = e.KeyCode;
		}

		private void UpdateBox()
		{
			m_oBox.Text = !string.IsNullOrEmpty(m_sKeyName) ? m_sKeyName : m_oKeyCode == Keys.None ? "" : m_oKeyCode.ToString();
		}

		public Keys KeyCode
		{
			get
			{
				return m_oKeyCode;
			}
			set
			{
				if (m_oKeyCode == value)
				{
					return;
				}
				m_oKeyCode = value;
				m_sKeyName = null;
				UpdateBox();
				KeyCodeChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The text shown for the key; empty shows the key's own name.
		/// </summary>
		public string KeyName
		{
			get
			{
				return m_oBox.Text;
			}
			set
			{
				m_sKeyName = value;
				UpdateBox();
			}
		}

		public string KeyLabel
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

		public Color BackColorActive
		{
			get { return m_oBackColorActive; }
			set { m_oBackColorActive = value; }
		}

		public bool RemoveButtonVisible
		{
			get { return m_oRemoveButton.Visible; }
			set { m_oRemoveButton.Visible = value; }
		}
	}
}
