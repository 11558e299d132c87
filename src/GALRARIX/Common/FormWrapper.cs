using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Scoreboard;

namespace GALRARIX.Common
{
	/// <summary>
	/// A screen form seen as an owner window: dialogs are shown over it and centred in its bounds.
	/// </summary>
	class FormWrapper : IWin32Window
	{
		private readonly BaseScoreboardForm m_oForm;

		public FormWrapper(BaseScoreboardForm TheForm)
		{
			m_oForm = TheForm;
		}

		public IntPtr Handle
		{
			get { return m_oForm.Handle; }
		}

		public Rectangle Bounds
		{
			get { return m_oForm.Bounds; }
			set { m_oForm.Bounds = value; }
		}
	}
}
