namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// One video of a queue.
	/// </summary>
	internal class VideoPlayerOptionVideo : BaseOptionStructure
	{
		private readonly FileOption m_oVideoFile = new FileOption();

		public VideoPlayerOptionVideo()
		{
		}

		public FileOption VideoFile
		{
			get { return m_oVideoFile; }
		}
	}
}
