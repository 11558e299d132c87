using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// A button that shows a triangle pointing left or right instead of text: TriangleSize big, in
	/// the middle of the button, filled with the ForeColor and edged with the border.
	/// </summary>
	class ButtonTriangleContent : Button
	{
		public enum TriangleDirectionEnum
		{
			Left,
			Right
		}

		private Color m_BorderColor = Color.Black;
		private int m_BorderWidth = 1;
		private TriangleDirectionEnum m_TriangleDirection = TriangleDirectionEnum.Left;
		private Size m_TriangleSize = new Size(16, 16);

		public Color BorderColor
		{
			get { return m_BorderColor; }
			set { m_BorderColor = value; Invalidate(); }
		}

		public int BorderWidth
		{
			get { return m_BorderWidth; }
			set { m_BorderWidth = value; Invalidate(); }
		}

		public TriangleDirectionEnum TriangleDirection
		{
			get { return m_TriangleDirection; }
			set { m_TriangleDirection = value; Invalidate(); }
		}

		public Size TriangleSize
		{
			get { return m_TriangleSize; }
			set { m_TriangleSize = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			RectangleF Bounds = new RectangleF((Width - m_TriangleSize.Width) / 2f, (Height - m_TriangleSize.Height) / 2f, m_TriangleSize.Width, m_TriangleSize.Height);
			Color Fill = Enabled ? ForeColor : SystemColors.GrayText;
			TriangleShape.DrawTriangle(pevent.Graphics, TriangleShape.GetTrianglePoints(Bounds, m_TriangleDirection == TriangleDirectionEnum.Left), Fill, m_BorderColor, m_BorderWidth);
		}
	}
}
