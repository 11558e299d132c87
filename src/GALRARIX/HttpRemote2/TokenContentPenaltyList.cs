/*
 * Produces the HTML for one token of the remote page. The handler answers only its own token and
 * passes every other token to the base handler. For its token, it writes one list item per
 * penalty, in list order. Each item's buttons carry data-action and data-index attributes that the
 * page sends back as commands.
 */
using System.Text;
using System.Web;
using GALRARIX.PenaltyComponents;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Fills its token with a team's penalties: one line per penalty with its player number, its
	/// time and Start, Stop and Remove buttons carrying the penalty's index.
	/// </summary>
	internal class TokenContentPenaltyList : ContentTokenHandler
	{
		private readonly string m_sToken;
		private readonly PenaltyList.ExternalController m_oPenaltyList;

		public TokenContentPenaltyList(HttpRemoteServer TheServer, string Token, PenaltyList.ExternalController ThePenaltyList) : base(TheServer)
		{
			m_sToken = Token;
			m_oPenaltyList = ThePenaltyList;
		}

		internal override void RequestTokenContent(string Token, ref string Content)
		{
			if (Token != m_sToken)
			{
				base.RequestTokenContent(Token, ref Content);
				return;
			}

			var Lines = new StringBuilder();
			// An empty list gives empty content. Indexes are the positions at rendering time, and
			// the penalty command receiver checks them again before using them.
			for (int PenaltyIndex = 0; PenaltyIndex < m_oPenaltyList.PenaltyCount; PenaltyIndex++)
			{
				var ThePenalty = m_oPenaltyList[PenaltyIndex];
				// Player number and time are HTML-encoded, so characters such as < or & in them
				// can't break the markup.
				Lines.Append("<li>").Append(HttpUtility.HtmlEncode(ThePenalty.PlayerNumberFormatted.Data)).Append(" &nbsp; ").Append(HttpUtility.HtmlEncode(ThePenalty.PenaltyTimeFormatted.Data));
				AppendButton(Lines, "start", "Start", PenaltyIndex, ThePenalty.CanStart.Data);
				AppendButton(Lines, "stop", "Stop", PenaltyIndex, ThePenalty.CanStop.Data);
				AppendButton(Lines, "remove", "Remove", PenaltyIndex, true);
				Lines.Append("</li>");
			}

			Content = Lines.ToString();
		}

		private static void AppendButton(StringBuilder Lines, string Action, string Text, int PenaltyIndex, bool Enabled)
		{
			// For index 0 and action start, this writes <button data-action="start"
			// data-index="0">Start</button>, with " disabled" added before the > when the button
			// is not enabled.
			Lines.Append(" <button data-action=\"").Append(Action).Append("\" data-index=\"").Append(PenaltyIndex).Append('"');
			if (!Enabled)
			{
				Lines.Append(" disabled");
			}

			Lines.Append('>').Append(Text).Append("</button>");
		}
	}
}
