using System.IO;
using System.Media;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
	/// <summary>
	/// Plays the sound file of a sound option (buzzer, horn, end of period...), once or over and
	/// over until stopped. The file is read from the option each time, so a newly chosen sound is
	/// used at the next play; with no file (or a missing one) nothing plays.
	/// </summary>
	class PlaySound
	{
		private readonly FileOption m_oSound;
		private SoundPlayer m_oPlayer;
		private string m_sPlayerFile;
		private bool m_IsLooping;

		public PlaySound(FileOption TheSound)
		{
			m_oSound = TheSound;
		}

		/// <summary>True while the sound is playing over and over.</summary>
		public bool IsLooping
		{
			get { return m_IsLooping; }
		}

		public void PlayOnce()
		{
			SoundPlayer Player = GetPlayer();
			m_IsLooping = false;
			if (Player != null)
				Player.Play();
		}

		public void PlayLooping()
		{
			SoundPlayer Player = GetPlayer();
			if (Player == null)
				return;
			m_IsLooping = true;
			Player.PlayLooping();
		}

		public void StopPlaying()
		{
			m_IsLooping = false;
			if (m_oPlayer != null)
				m_oPlayer.Stop();
		}

		/// <summary>The player for the option's present file; null when there is no such file.</summary>
		private SoundPlayer GetPlayer()
		{
			string SoundFile = m_oSound.UseFilePath;
			if (string.IsNullOrEmpty(SoundFile) || !File.Exists(SoundFile))
				return null;
			if (m_oPlayer == null || m_sPlayerFile != SoundFile)
			{
				StopPlaying();
				if (m_oPlayer != null)
					m_oPlayer.Dispose();
				m_oPlayer = new SoundPlayer(SoundFile);
				m_sPlayerFile = SoundFile;
			}

			return m_oPlayer;
		}
	}
}
