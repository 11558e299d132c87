using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// One panel of a PanelStack. Its double buffering can be set from outside (the designers set
	/// it) to keep it from flickering.
	/// </summary>
	class PanelStackPanel : Panel
	{
		public new bool DoubleBuffered
		{
			get { return base.DoubleBuffered; }
			set { base.DoubleBuffered = value; }
		}
	}
}
