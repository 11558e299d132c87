/*
 * Tests the HTTP remote server by sending raw HTTP to it over loopback. xUnit builds a new
 * instance for each test, so every test gets its own server, started on a system-chosen port in
 * the constructor and stopped in Dispose. Command receivers, token handlers and managers are
 * created against that server and register through their constructors, so they are never stored.
 * Each test sends requests through Request and checks status codes, bodies and the state of the
 * objects the commands drive.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using GALRARIX.HttpConnection;
using GALRARIX.HttpRemote2;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class WebRemoteTests : IDisposable
    {
        /// <summary>
        /// Request reads this server's LocalEndPoint to find the port to dial; LocalEndPoint is
        /// null while the server is stopped.
        /// </summary>
        private readonly HttpRemoteServer m_oServer = new HttpRemoteServer();

        public WebRemoteTests()
        {
            // Port 0 lets the operating system pick a free port, so separate test instances do not
            // collide.
            m_oServer.StartServer(new IPEndPoint(IPAddress.Loopback, 0));
        }

        public void Dispose()
        {
            m_oServer.StopServer();
        }

        private static int FreePort()
        {
            // Binds port 0 to learn a port the system considers free, then releases it for the
            // server under test; nothing holds the port in between.
            var Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Listener.Stop();
            return Port;
        }

        /// <summary>
        /// Sends a POST with Body (or a GET when Body is null) on a plain connection; returns the
        /// status code and the body.
        /// </summary>
        private Tuple<HttpStatusCode, string> Request(string Path, string Body = null)
        {
            // Dials the port the server actually bound, read back from LocalEndPoint because the
            // constructor asked for port 0.
            using (var Client = new TcpClient("127.0.0.1", m_oServer.LocalEndPoint.Port))
            {
                var Stream = Client.GetStream();
                // A GET still sends Content-Length: 0, because the null body becomes an empty
                // string.
                byte[] BodyBytes = Encoding.UTF8.GetBytes(Body ?? "");
                byte[] Head = Encoding.ASCII.GetBytes((Body is null ? "GET " : "POST ") + Path + " HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Length: " + BodyBytes.Length + "\r\n\r\n");
                Stream.Write(Head, 0, Head.Length);
                Stream.Write(BodyBytes, 0, BodyBytes.Length);
                // ReadToEnd returns only when the server closes the connection, so each call
                // relies on the server ending its response that way.
                string Response = new StreamReader(Stream, Encoding.UTF8).ReadToEnd();
                int BodyStart = Response.IndexOf("\r\n\r\n") + 4;
                // The status code is the three characters after the nine-character "HTTP/1.1 "
                // prefix; the body is everything after the blank line that ends the headers.
                return Tuple.Create((HttpStatusCode)int.Parse(Response.Substring(9, 3)), Response.Substring(BodyStart));
            }
        }

        [Fact]
        public void PageIsServedWithTheHandlersTokenContent()
        {
            var Handler = new ContentTokenHandler(m_oServer);
            // The server asks this handler for each token in the page; only team-name-team-1 gets
            // content here. The handler encodes it, so the ampersand arrives as &amp; exactly
            // once.
            Handler.TokenContentRequested += (string Token, ref string Content) =>
            {
                if (Token == "team-name-team-1")
                {
                    Content = System.Web.HttpUtility.HtmlEncode("Home & Co");
                }
            };

            var Page = Request("/");
            Assert.Equal(HttpStatusCode.OK, Page.Item1);
            Assert.Contains("<h3>Home &amp; Co &ndash; ", Page.Item2);
            // Tokens no handler knows are emptied, not left in the page.
            Assert.DoesNotContain("{{", Page.Item2);
            // Paths with no page give 404.
            Assert.Equal(HttpStatusCode.NotFound, Request("/no-such-page").Item1);
        }

        [Fact]
        public void RequestReceivedAnswersFirstAndPausedCommandsGetTheGeneralMessage()
        {
            int Executed = 0;
            // Created only to register the new-game command; each execution adds one to Executed.
            new CommandReceiverActionExecute(m_oServer, "new-game", () => Executed++);
            // The program answers its own request first, even while the server is paused.
            m_oServer.RequestReceived += (HttpServerContext Context, ref bool Handled) =>
            {
                if (Context.Request.Url.AbsolutePath != "/get-can-reset-main-clock")
                {
                    return;
                }

                Handled = true;
                Context.Response.Headers["content-type"] = "application/json";
                Context.Response.Body = "{\"CanResetMainClock\":true}";
                Context.Response.Send();
            };
            // Pauses command processing before any request is sent.
            m_oServer.ProcessMessages = false;

            Assert.Equal("{\"CanResetMainClock\":true}", Request("/get-can-reset-main-clock", "").Item2);
            var Paused = Request("/new-game", "{}");
            Assert.Equal(HttpStatusCode.OK, Paused.Item1);
            // A paused command still gets 200, with a JSON body whose GeneralMessage carries the
            // pause text, and its action does not run.
            Assert.Equal(HttpRemoteServer.MESSAGE_PAUSED, Newtonsoft.Json.Linq.JObject.Parse(Paused.Item2)["GeneralMessage"].ToString());
            Assert.Equal(0, Executed);

            m_oServer.ProcessMessages = true;
            // Once resumed, the same command runs once and answers 204 with no body.
            Assert.Equal(HttpStatusCode.NoContent, Request("/new-game", "{}").Item1);
            Assert.Equal(1, Executed);
        }

        [Fact]
        public void InvalidOrEmptyJsonCommandsGet400AndAreNotExecuted()
        {
            int Executed = 0;
            new CommandReceiverActionExecute(m_oServer, "horn-toggle", () => Executed++);

            // A truncated object and a literal null are rejected with different messages, and
            // neither reaches the action.
            Assert.Equal(Tuple.Create(HttpStatusCode.BadRequest, "Invalid JSON object."), Request("/horn-toggle", "{\"Action\":"));
            Assert.Equal(Tuple.Create(HttpStatusCode.BadRequest, "Empty JSON request."), Request("/horn-toggle", "null"));
            Assert.Equal(0, Executed);
        }

        [Fact]
        public void NumberCommandsDriveTheirNumberContainer()
        {
            var Score = new GALRARIX.NumberComponents.NumberContainer();
            Score.Value = 2;
            new CommandReceiverNumber(m_oServer, "team-1-score", Score.GetExternalController());

            // The change action adds its value to the current 2, giving 3; set replaces the value
            // with 7.
            Assert.Equal(HttpStatusCode.NoContent, Request("/team-1-score", "{\"Action\":\"change\",\"Value\":1}").Item1);
            Assert.Equal(3, Score.Value);
            Request("/team-1-score", "{\"Action\":\"set\",\"Value\":7}");
            Assert.Equal(7, Score.Value);
            // An unknown action gives 400 and leaves the score at 7.
            Assert.Equal(Tuple.Create(HttpStatusCode.BadRequest, "Invalid command."), Request("/team-1-score", "{\"Action\":\"double\"}"));
            Assert.Equal(7, Score.Value);
            Request("/team-1-score", "{\"Action\":\"clear\"}");
            Assert.True(Score.IsEmpty);
        }

        [Fact]
        public void PenaltyCommandsAddAndRemoveAndThePageListsThePenalties()
        {
            var Penalties = new GALRARIX.PenaltyComponents.PenaltyList();
            // One receiver edits the list; the other fills the page's penalties-team-1 token from
            // the same list.
            new CommandReceiverPenaltyList(m_oServer, "team-1-penalties", Penalties.GetExternalController());
            new TokenContentPenaltyList(m_oServer, "penalties-team-1", Penalties.GetExternalController());

            Assert.Equal(HttpStatusCode.NoContent, Request("/team-1-penalties", "{\"Action\":\"add\",\"PlayerNumber\":\"17\",\"Seconds\":120}").Item1);
            Assert.Equal(1, Penalties.PenaltyCount);
            // The page shows player 17's penalty as a list item.
            Assert.Contains("<li>17 &nbsp; ", Request("/").Item2);
            // Indices start at 0, so index 1 is out of range with a single penalty and gets 400
            // without removing anything.
            Assert.Equal(HttpStatusCode.BadRequest, Request("/team-1-penalties", "{\"Action\":\"remove\",\"Index\":1}").Item1);
            Assert.Equal(HttpStatusCode.NoContent, Request("/team-1-penalties", "{\"Action\":\"remove\",\"Index\":0}").Item1);
            Assert.Equal(0, Penalties.PenaltyCount);
        }

        [Fact]
        public void ManagerStartsMovesAndStopsTheServerFromTheOptions()
        {
            var Options = new HttpRemoteServerOptions();
            // Each MakeServerUseOptions call applies the current options to the shared server.
            var Manager = new HttpRemoteServerManager(m_oServer, Options);
            int Port = FreePort();
            Options.Address.Value = "127.0.0.1";
            Options.Port.Value = Port;
            Options.Running.Value = true;
            // The server moves from its constructor port to the chosen one and answers there.
            Manager.MakeServerUseOptions();
            Assert.Equal(new IPEndPoint(IPAddress.Loopback, Port), m_oServer.LocalEndPoint);
            Assert.Equal(HttpStatusCode.OK, Request("/").Item1);

            Options.Address.Value = "not an address";
            // An unparsable address leaves the server stopped and records a non-empty error.
            Manager.MakeServerUseOptions();
            Assert.Null(m_oServer.LocalEndPoint);
            Assert.NotEqual("", Manager.ServerError);

            Options.Address.Value = "127.0.0.1";
            Options.Running.Value = false;
            // With Running off, the server stays stopped and the error is cleared to an empty
            // string.
            Manager.MakeServerUseOptions();
            Assert.Null(m_oServer.LocalEndPoint);
            Assert.Equal("", Manager.ServerError);
        }

        [Fact]
        public void CancelledRunningChangeLeavesServerAndOptionsAlone()
        {
            // Starts from a stopped server, so the first checks can show that a vetoed change
            // started nothing.
            m_oServer.StopServer();
            var Options = new HttpRemoteServerOptions();
            Options.Address.Value = "127.0.0.1";
            Options.Port.Value = FreePort();
            var ServerManager = new HttpRemoteServerManager(m_oServer, Options);
            int Saves = 0;
            ServerManager.SaveOptions += sender => Saves++;
            var Select = new HttpRemoteServerSelect();
            var SelectManager = new HttpRemoteServerSelectManager(Select, ServerManager);
            bool Cancel = true;
            // Sees each requested running change first and vetoes it while Cancel is true.
            SelectManager.RunningChanging += (HttpRemoteServerSelectManager sender, bool NewRunning, ref bool TheCancel) => TheCancel = Cancel;

            // Checking the box while vetoed undoes the tick and leaves the option off, the server
            // stopped and the options unsaved.
            Select.chkRunning.Checked = true;
            Assert.False(Options.Running.Value);
            Assert.False(Select.chkRunning.Checked);
            Assert.Null(m_oServer.LocalEndPoint);
            Assert.Equal(0, Saves);

            Cancel = false;
            // Once allowed, the same tick turns the option on, starts the server on the configured
            // port and saves the options once.
            Select.chkRunning.Checked = true;
            Assert.True(Options.Running.Value);
            Assert.Equal(Options.Port.Value, m_oServer.LocalEndPoint.Port);
            Assert.Equal(1, Saves);
        }
    }
}
