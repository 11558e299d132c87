// Stand-in for Microsoft.VisualBasic.PowerPacks (shapes drawn on forms): the library is not
// available here, so this small replacement has only the members the program calls.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>An ellipse in the shape's bounds: its fill, then its border.</summary>
	class OvalShape : SimpleShape
	{
		internal override void Draw(Graphics TheGraphics)
		{
			RectangleF Frame = BorderRectangle;
			TheGraphics.SmoothingMode = SmoothingMode.AntiAlias;
			if (FillColor.A > 0)
			{
				using (SolidBrush Fill = new SolidBrush(FillColor))
					TheGraphics.FillEllipse(Fill, Frame);
			}

			if (BorderWidth > 0 && BorderColor.A > 0)
			{
				using (Pen Border = new Pen(BorderColor, BorderWidth))
					TheGraphics.DrawEllipse(Border, Frame);
			}
		}
	}
}
