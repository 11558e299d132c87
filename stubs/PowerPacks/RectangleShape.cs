// Stand-in for Microsoft.VisualBasic.PowerPacks (shapes drawn on forms): the library is not
// available here, so this small replacement has only the members the program calls.
using System.Drawing;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>A rectangle: its fill, then its border.</summary>
	class RectangleShape : SimpleShape
	{
		internal override void Draw(Graphics TheGraphics)
		{
			RectangleF Frame = BorderRectangle;
			if (FillColor.A > 0)
			{
				using (SolidBrush Fill = new SolidBrush(FillColor))
					TheGraphics.FillRectangle(Fill, Frame);
			}

			if (BorderWidth > 0 && BorderColor.A > 0)
			{
				using (Pen Border = new Pen(BorderColor, BorderWidth))
					TheGraphics.DrawRectangle(Border, Frame.X, Frame.Y, Frame.Width, Frame.Height);
			}
		}
	}
}
