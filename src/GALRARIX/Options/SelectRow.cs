using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
	/// <summary>
	/// The row the option-editing controls are built from: a label followed by the editing
	/// parts, left to right, each centred on the row's height.
	/// </summary>
	internal class SelectRow : FlowLayoutPanel
	{
		private readonly Label m_oLabel = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Margin = new Padding(0, 3, 3, 0) };

		public SelectRow(params Control[] TheParts)
		{
			Dock = DockStyle.Fill;
			WrapContents = false;
			Margin = Padding.Empty;
			Padding = Padding.Empty;
			Controls.Add(m_oLabel);
			foreach (Control ThePart in TheParts)
			{
				ThePart.Margin = new Padding(0, 0, 3, 0);
				Controls.Add(ThePart);
			}
		}

		public Label Label
		{
			get { return m_oLabel; }
		}

		/// <summary>
		/// A width of 0 leaves the label out.
		/// </summary>
		public long LabelWidth
		{
			get
			{
				return m_oLabel.Visible ? m_oLabel.Width : 0;
			}
			set
			{
				m_oLabel.Width = (int)value;
				m_oLabel.Visible = value > 0;
			}
		}
	}
}
