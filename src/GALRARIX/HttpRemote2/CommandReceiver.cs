using System.Net;
using GALRARIX.HttpConnection;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Base of the web remote's command receivers. A receiver registers itself on the server under
	/// its command name; a request to "/" + the command name carries a JSON CommandRequest, which
	/// the receiver carries out on the scoreboard part it drives.
	/// </summary>
	internal abstract class CommandReceiver
	{
		private readonly string m_sCommandName;

		protected CommandReceiver(HttpRemoteServer TheServer, string CommandName)
		{
			m_sCommandName = CommandName;
			TheServer.AddCommandReceiver(this);
		}

		public string CommandName
		{
			get
			{
				return m_sCommandName;
			}
		}

		/// <summary>
		/// Answers 204 when the command is carried out, 400 with a message when its JSON is invalid
		/// or empty, or when the receiver can't carry it out.
		/// </summary>
		internal void ReceiveCommand(HttpServerContext Context)
		{
			var Response = Context.Response;
			CommandRequest TheRequest;
			try
			{
				TheRequest = Newtonsoft.Json.JsonConvert.DeserializeObject<CommandRequest>(Context.Request.Body);
			}
			catch (Newtonsoft.Json.JsonException)
			{
				Response.StatusCode = HttpStatusCode.BadRequest;
				Response.Body = "Invalid JSON object.";
				return;
			}

			// An empty body or the JSON "null" gives no request.
			if (TheRequest is null)
			{
				Response.StatusCode = HttpStatusCode.BadRequest;
				Response.Body = "Empty JSON request.";
				return;
			}

			if (!ExecuteCommand(TheRequest))
			{
				Response.StatusCode = HttpStatusCode.BadRequest;
				Response.Body = "Invalid command.";
				return;
			}

			Response.StatusCode = HttpStatusCode.NoContent;
		}

		/// <summary>
		/// Carries out the command; False when the receiver has no such action or the request's
		/// values don't fit it.
		/// </summary>
		protected abstract bool ExecuteCommand(CommandRequest TheRequest);

		/// <summary>
		/// The JSON body of a command. Each receiver reads the fields its actions need.
		/// </summary>
		public class CommandRequest
		{
			public string Action = "";
			public long Value;
			public double Seconds;
			public int Index;
			public string PlayerNumber = "";
		}
	}
}
