using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// Holds back the layout of a control while many of its properties change (options applied,
	/// contents stretched), then lays it out and redraws it once. Cover and Uncover come in pairs
	/// and may be nested; only the outermost pair counts.
	/// </summary>
	class RedrawCover
	{
		private readonly Control m_oControl;
		private int m_CoverCount;

		public RedrawCover(ref Control TheControl)
		{
			m_oControl = TheControl;
		}

		public void Cover()
		{
			m_CoverCount++;
			if (m_CoverCount == 1)
				m_oControl.SuspendLayout();
		}

		public void Uncover()
		{
			if (m_CoverCount == 0)
				return;
			m_CoverCount--;
			if (m_CoverCount == 0)
			{
				m_oControl.ResumeLayout(true);
				m_oControl.Invalidate(true);
			}
		}
	}
}
