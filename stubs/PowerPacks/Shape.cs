// Stand-in for Microsoft.VisualBasic.PowerPacks (shapes drawn on forms): the library is not
// available here, so this small replacement has only the members the program calls.
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>
	/// A shape drawn by the ShapeContainer that holds it, with a border colour and width.
	/// </summary>
	abstract class Shape : Component
	{
		private Color m_BorderColor = SystemColors.WindowText;
		private int m_BorderWidth = 1;

		public string Name { get; set; }

		/// <summary>The container that draws this shape (set when the shape is added).</summary>
		internal ShapeContainer Parent { get; set; }

		public Color BorderColor
		{
			get { return m_BorderColor; }
			set { m_BorderColor = value; Redraw(); }
		}

		public int BorderWidth
		{
			get { return m_BorderWidth; }
			set { m_BorderWidth = value; Redraw(); }
		}

		/// <summary>Draws the shape on its container.</summary>
		internal abstract void Draw(Graphics TheGraphics);

		protected void Redraw()
		{
			if (Parent != null)
				Parent.Invalidate();
		}
	}
}
