// Stand-in for Microsoft.VisualBasic.PowerPacks (shapes drawn on forms): the library is not
// available here, so this small replacement has only the members the program calls.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>
	/// A shape with bounds and a fill colour (a transparent fill draws only the border).
	/// </summary>
	abstract class SimpleShape : Shape
	{
		private Rectangle m_Bounds = new Rectangle(0, 0, 75, 23);
		private Color m_FillColor = Color.Transparent;

		public Color FillColor
		{
			get { return m_FillColor; }
			set { m_FillColor = value; Redraw(); }
		}

		/// <summary>Colour of the focus frame when the shape is selected; kept for the designers.</summary>
		public Color SelectionColor { get; set; }

		public Point Location
		{
			get { return m_Bounds.Location; }
			set { m_Bounds.Location = value; Redraw(); }
		}

		public Size Size
		{
			get { return m_Bounds.Size; }
			set { m_Bounds.Size = value; Redraw(); }
		}

		public int Left
		{
			get { return m_Bounds.X; }
			set { m_Bounds.X = value; Redraw(); }
		}

		public int Top
		{
			get { return m_Bounds.Y; }
			set { m_Bounds.Y = value; Redraw(); }
		}

		/// <summary>The area inside the border, where the border's pen runs along the edge.</summary>
		protected RectangleF BorderRectangle
		{
			get
			{
				float Half = BorderWidth / 2f;
				return new RectangleF(m_Bounds.X + Half, m_Bounds.Y + Half, m_Bounds.Width - BorderWidth, m_Bounds.Height - BorderWidth);
			}
		}
	}
}
