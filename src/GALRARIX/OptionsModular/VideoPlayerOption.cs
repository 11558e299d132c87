namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// The video player's options: its queues of videos, each started by its own key.
	/// </summary>
	internal class VideoPlayerOption : BaseOptionStructure
	{
		private readonly BaseOptionList<VideoPlayerOptionVideoQueue> m_oVideoQueues = new BaseOptionList<VideoPlayerOptionVideoQueue>();

		public BaseOptionList<VideoPlayerOptionVideoQueue> VideoQueues
		{
			get { return m_oVideoQueues; }
		}
	}
}
