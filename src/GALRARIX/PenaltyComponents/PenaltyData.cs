using System;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// The values of a penalty to add to a penalty list: the player number and the penalty time,
	/// which may be empty.
	/// </summary>
	internal class PenaltyData
	{
		private string m_sPlayerNumber = "";
		private TimeSpan m_oPenaltyTime = TimeSpan.Zero;
		private bool m_PenaltyTimeEmpty;

		public PenaltyData()
		{
		}

		public string PlayerNumber
		{
			get { return m_sPlayerNumber; }
			set { m_sPlayerNumber = value; }
		}

		/// <summary>
		/// Ignored when PenaltyTimeEmpty is true.
		/// </summary>
		public TimeSpan PenaltyTime
		{
			get { return m_oPenaltyTime; }
			set { m_oPenaltyTime = value; }
		}

		public bool PenaltyTimeEmpty
		{
			get { return m_PenaltyTimeEmpty; }
			set { m_PenaltyTimeEmpty = value; }
		}
	}
}
