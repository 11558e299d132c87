using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.ScoreboardIntro
{
	/// <summary>
	/// The window shown when the scoreboard starts. The user starts the scoreboard, plays the
	/// videos first, or exits; the program's callback gets the reason and acts on it.
	/// </summary>
	class ScoreboardIntro
	{
		public enum IntroCloseReasonEnum
		{
			StartScoreboard,
			CloseScoreboard,
			/// <summary>
			/// Videos were started from the intro; the scoreboard starts when they end.
			/// </summary>
			VideosPlaying
		}

		public delegate void IntroClosedCallback(IntroCloseReasonEnum CloseReason);

		string m_sProgramName;
		IntroClosedCallback m_oIntroClosed;
		Action m_oStartVideos;
		Form m_oForm;

		/// <summary>
		/// Without TheStartVideos the intro offers no videos.
		/// </summary>
		public ScoreboardIntro(string TheProgramName, IntroClosedCallback TheIntroClosed, Action TheStartVideos = null)
		{
			m_sProgramName = TheProgramName;
			m_oIntroClosed = TheIntroClosed;
			m_oStartVideos = TheStartVideos;
		}

		public bool IsShown
		{
			get { return m_oForm != null; }
		}

		/// <summary>
		/// Shows the intro without waiting; the callback runs once, when the user has chosen.
		/// Without TheShowIntro the callback runs at once, to start the scoreboard.
		/// </summary>
		public void ShowIntro(bool TheShowIntro)
		{
			if (m_oForm != null)
				return;
			if (!TheShowIntro)
			{
				m_oIntroClosed(IntroCloseReasonEnum.StartScoreboard);
				return;
			}
			m_oForm = new Form();
			m_oForm.Text = m_sProgramName;
			m_oForm.FormBorderStyle = FormBorderStyle.FixedDialog;
			m_oForm.MaximizeBox = false;
			m_oForm.MinimizeBox = false;
			m_oForm.StartPosition = FormStartPosition.CenterScreen;
			m_oForm.ClientSize = new Size(420, 170);

			Label lblProgramName = new Label();
			lblProgramName.Text = m_sProgramName;
			lblProgramName.Font = new Font(m_oForm.Font.FontFamily, 16f, FontStyle.Bold);
			lblProgramName.TextAlign = ContentAlignment.MiddleCenter;
			lblProgramName.SetBounds(10, 20, 400, 60);
			m_oForm.Controls.Add(lblProgramName);

			Button btnStart = AddButton("Start Scoreboard", 20, IntroCloseReasonEnum.StartScoreboard);
			m_oForm.AcceptButton = btnStart;
			if (m_oStartVideos != null)
				AddButton("Play Videos", 150, IntroCloseReasonEnum.VideosPlaying);
			AddButton("Exit", 280, IntroCloseReasonEnum.CloseScoreboard);

			// Closing the window like any other way out of the intro ends the scoreboard.
			m_oForm.FormClosed += (sender, e) => CloseWithReason(IntroCloseReasonEnum.CloseScoreboard);
			m_oForm.Show();
		}

		private Button AddButton(string TheText, int TheLeft, IntroCloseReasonEnum TheCloseReason)
		{
			Button oButton = new Button();
			oButton.Text = TheText;
			oButton.SetBounds(TheLeft, 110, 120, 30);
			oButton.Click += (sender, e) => CloseWithReason(TheCloseReason);
			m_oForm.Controls.Add(oButton);
			return oButton;
		}

		/// <summary>
		/// Closes the intro without calling back, for a scoreboard that is closing anyway.
		/// </summary>
		public void CloseIntro()
		{
			Form oForm = m_oForm;
			m_oForm = null;
			if (oForm != null)
				oForm.Close();
		}

		private void CloseWithReason(IntroCloseReasonEnum TheCloseReason)
		{
			if (m_oForm == null)
				return;
			CloseIntro();
			if (TheCloseReason == IntroCloseReasonEnum.VideosPlaying)
				m_oStartVideos();
			m_oIntroClosed(TheCloseReason);
		}
	}
}
