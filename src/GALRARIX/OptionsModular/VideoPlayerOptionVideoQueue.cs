/*
 * Groups a queue's settings as option objects under BaseOptionStructure: a name, a trigger key
 * that starts out as Keys.None, three choices of how the queue plays, and a list of its videos.
 * Each property returns its readonly option object, so editors bind to and change those objects'
 * values rather than replacing them.
 */
using System.Windows.Forms;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A named queue of videos, started by its trigger key, with how many of its videos play, in
	/// which order and from where.
	/// </summary>
	internal class VideoPlayerOptionVideoQueue : BaseOptionStructure
	{
		/// <summary>
		/// The first member of each enum is the default the option is created with: one video,
		/// played in order, starting from the first video.
		/// </summary>
		public enum NumberOfVideosToPlayEnum
		{
			OneVideo,
			AllVideosInQueueOnce
		}

		public enum PlayOrderEnum
		{
			InOrder,
			Random
		}

		public enum WhereToStartEnum
		{
			FirstVideo,
			NextVideo
		}

		private readonly StringOption m_oName = new StringOption();
		private readonly KeyOption m_oTriggerKey = new KeyOption(Keys.None);
		private readonly EnumOption<NumberOfVideosToPlayEnum> m_oNumberOfVideosToPlay = new EnumOption<NumberOfVideosToPlayEnum>(NumberOfVideosToPlayEnum.OneVideo);
		private readonly EnumOption<PlayOrderEnum> m_oPlayOrder = new EnumOption<PlayOrderEnum>(PlayOrderEnum.InOrder);
		private readonly EnumOption<WhereToStartEnum> m_oWhereToStart = new EnumOption<WhereToStartEnum>(WhereToStartEnum.FirstVideo);
		private readonly BaseOptionList<VideoPlayerOptionVideo> m_oVideos = new BaseOptionList<VideoPlayerOptionVideo>();

		public VideoPlayerOptionVideoQueue()
		{
		}

		public StringOption Name
		{
			get { return m_oName; }
		}

		public KeyOption TriggerKey
		{
			get { return m_oTriggerKey; }
		}

		public EnumOption<NumberOfVideosToPlayEnum> NumberOfVideosToPlay
		{
			get { return m_oNumberOfVideosToPlay; }
		}

		public EnumOption<PlayOrderEnum> PlayOrder
		{
			get { return m_oPlayOrder; }
		}

		public EnumOption<WhereToStartEnum> WhereToStart
		{
			get { return m_oWhereToStart; }
		}

		public BaseOptionList<VideoPlayerOptionVideo> Videos
		{
			get { return m_oVideos; }
		}
	}
}
