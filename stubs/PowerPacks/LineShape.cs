// Stand-in for Microsoft.VisualBasic.PowerPacks (shapes drawn on forms): the library is not
// available here, so this small replacement has only the members the program calls.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>A line from (X1, Y1) to (X2, Y2) in the border colour and width.</summary>
	class LineShape : Shape
	{
		private int m_X1;
		private int m_Y1;
		private int m_X2;
		private int m_Y2;

		public int X1 { get { return m_X1; } set { m_X1 = value; Redraw(); } }
		public int Y1 { get { return m_Y1; } set { m_Y1 = value; Redraw(); } }
		public int X2 { get { return m_X2; } set { m_X2 = value; Redraw(); } }
		public int Y2 { get { return m_Y2; } set { m_Y2 = value; Redraw(); } }

		internal override void Draw(Graphics TheGraphics)
		{
			if (BorderWidth <= 0)
				return;
			using (Pen Line = new Pen(BorderColor, BorderWidth))
				TheGraphics.DrawLine(Line, m_X1, m_Y1, m_X2, m_Y2);
		}
	}
}
