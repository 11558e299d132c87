/*
 * Wraps one TextBox in a labelled SelectRow and passes the control's text, sizes, fonts, length
 * limit, password masking and selection through to the box or to the row's label. The box's
 * TextChanged is raised again as this control's own TextChanged, so handlers on the control see
 * typing in the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// A labelled text box; Text is the box's text and TextChanged follows it.
	/// </summary>
	internal class TextSelect : UserControl
	{
		private readonly TextBox m_oBox = new TextBox();
		private readonly SelectRow m_oRow;

		public TextSelect()
		{
			m_oRow = new SelectRow(m_oBox);
			Controls.Add(m_oRow);
			m_oBox.TextChanged += (s, e) => OnTextChanged(e);
		}

		/// <summary>
		/// Browsable puts the overridden Text back in the designer's property grid, where
		/// UserControl hides it.
		/// </summary>
		[Browsable(true)]
		public override string Text
		{
			get { return m_oBox.Text; }
			// A null becomes an empty string before it reaches the box.
			set { m_oBox.Text = value ?? ""; }
		}

		public string TextLabel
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

		public Font BoxFont
		{
			get { return m_oBox.Font; }
			set { m_oBox.Font = value; }
		}

		public long BoxWidth
		{
			get { return m_oBox.Width; }
			set { m_oBox.Width = (int)value; }
		}

		public int MaxLength
		{
			get { return m_oBox.MaxLength; }
			set { m_oBox.MaxLength = value; }
		}

		public bool UseSystemPasswordChar
		{
			get { return m_oBox.UseSystemPasswordChar; }
			set { m_oBox.UseSystemPasswordChar = value; }
		}

		public int SelectionStart
		{
			get { return m_oBox.SelectionStart; }
			set { m_oBox.SelectionStart = value; }
		}

		public int SelectionLength
		{
			get { return m_oBox.SelectionLength; }
			set { m_oBox.SelectionLength = value; }
		}
	}
}
