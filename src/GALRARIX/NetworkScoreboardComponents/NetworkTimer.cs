using System;
using System.Windows.Forms;
using GALRARIX.NetworkScoreboard;

namespace GALRARIX.NetworkScoreboardComponents
{
	/// <summary>
	/// Timer of a scoreboard's running state: it ticks on the UI thread every Interval
	/// milliseconds while enabled, and stops for good when its scoreboard closes. On a
	/// scoreboard showing screens of a main scoreboard on another computer it never ticks: the
	/// clocks, goal indicator and saves it drives are the main scoreboard's, whose state is
	/// shown there as it arrives.
	/// </summary>
	class NetworkTimer : IDisposable
	{
		public delegate void TickEventHandler(NetworkTimer sender);

		public event TickEventHandler Tick;

		Timer m_oTimer = new Timer();
		BaseNetworkScoreboard m_oScoreboard;

		public NetworkTimer(BaseNetworkScoreboard TheScoreboard)
		{
			m_oScoreboard = TheScoreboard;
			m_oTimer.Tick += m_oTimer_Tick;
			TheScoreboard.ScoreboardClosed += (sender, e) => Dispose();
		}

		/// <summary>
		/// Milliseconds between ticks; 100 by default.
		/// </summary>
		public int Interval
		{
			get { return m_oTimer.Interval; }
			set { m_oTimer.Interval = value; }
		}

		public bool Enabled
		{
			get { return m_oTimer.Enabled; }
			set { m_oTimer.Enabled = value; }
		}

		public void Start()
		{
			m_oTimer.Start();
		}

		public void Stop()
		{
			m_oTimer.Stop();
		}

		public void Dispose()
		{
			m_oTimer.Dispose();
		}

		private void m_oTimer_Tick(object sender, EventArgs e)
		{
			TickEventHandler handler = Tick;
			if (handler != null && m_oScoreboard.LaunchMode == BaseNetworkScoreboard.LaunchModeEnum.Standalone)
				handler(this);
		}
	}
}
