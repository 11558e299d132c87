using System.Text;
using System.Web;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Fills the "video-queues" token with a button for each video queue of the options that has a
	/// trigger key; the button carries the key for the video player command.
	/// </summary>
	internal class TokenContentVideoPlayer : ContentTokenHandler
	{
		public const string TOKEN = "video-queues";

		private VideoPlayerOption m_oVideoPlayerOptions;

		public TokenContentVideoPlayer(HttpRemoteServer TheServer) : base(TheServer)
		{
		}

		public VideoPlayerOption VideoPlayerOptions
		{
			get
			{
				return m_oVideoPlayerOptions;
			}

			set
			{
				m_oVideoPlayerOptions = value;
			}
		}

		internal override void RequestTokenContent(string Token, ref string Content)
		{
			if (Token != TOKEN)
			{
				base.RequestTokenContent(Token, ref Content);
				return;
			}

			var Buttons = new StringBuilder();
			if (m_oVideoPlayerOptions is object)
			{
				foreach (var TheQueue in m_oVideoPlayerOptions.VideoQueues)
				{
					if (TheQueue.TriggerKey.Value == Keys.None)
					{
						continue;
					}

					Buttons.Append("<button data-action=\"trigger\" data-value=\"").Append((long)TheQueue.TriggerKey.Value).Append("\">").Append(HttpUtility.HtmlEncode(TheQueue.Name.Value)).Append("</button> ");
				}
			}

			Content = Buttons.ToString();
		}
	}
}
