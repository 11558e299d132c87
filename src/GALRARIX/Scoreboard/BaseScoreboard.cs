using System;

namespace GALRARIX.Scoreboard
{
	/// <summary>
	/// Base of a scoreboard program. It creates the scoreboard object and keeps the information
	/// it was created with; the derived class starts it.
	/// </summary>
	abstract class BaseScoreboard
	{
		object m_oInstantiateInfo;

		/// <summary>
		/// What the creator passed to InstantiateScoreboard; null for a scoreboard started as its
		/// own program.
		/// </summary>
		protected object InstantiateInfo
		{
			get { return m_oInstantiateInfo; }
		}

		/// <summary>
		/// Creates the scoreboard inside another program and starts it. It returns once the
		/// scoreboard's state exists and its start (intro or screens) is under way; the host
		/// program runs the message loop. Returns null when the scoreboard closed while starting.
		/// </summary>
		public static T InstantiateScoreboard<T>(object InstantiateInfo) where T : BaseScoreboard
		{
			T oScoreboard = CreateScoreboard<T>(InstantiateInfo);
			if (!oScoreboard.StartScoreboard())
				return null;
			return oScoreboard;
		}

		/// <summary>
		/// Creates T through its parameterless constructor, public or not.
		/// </summary>
		protected static T CreateScoreboard<T>(object TheInstantiateInfo) where T : BaseScoreboard
		{
			T oScoreboard = (T)Activator.CreateInstance(typeof(T), true);
			oScoreboard.m_oInstantiateInfo = TheInstantiateInfo;
			return oScoreboard;
		}

		/// <summary>
		/// Starts the created scoreboard; false when it closed while starting.
		/// </summary>
		internal abstract bool StartScoreboard();
	}
}
