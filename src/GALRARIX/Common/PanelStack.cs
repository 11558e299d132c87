using System;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// Panels on top of each other of which one at a time is shown (shots on goal or fouls): the
	/// CurrentPanel fills the stack and the others are hidden; with no current panel, none shows.
	/// </summary>
	class PanelStack : Panel
	{
		private PanelStackPanel[] m_oPanels = new PanelStackPanel[0];
		private PanelStackPanel m_oCurrentPanel;

		public PanelStackPanel[] Panels
		{
			get { return m_oPanels; }
			set { m_oPanels = value ?? new PanelStackPanel[0]; ShowCurrentPanel(); }
		}

		public PanelStackPanel CurrentPanel
		{
			get { return m_oCurrentPanel; }
			set { m_oCurrentPanel = value; ShowCurrentPanel(); }
		}

		private void ShowCurrentPanel()
		{
			foreach (PanelStackPanel Panel in m_oPanels)
			{
				bool IsCurrent = ReferenceEquals(Panel, m_oCurrentPanel);
				if (IsCurrent)
					Panel.Dock = DockStyle.Fill;
				Panel.Visible = IsCurrent;
			}
		}
	}
}
