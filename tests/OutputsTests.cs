/*
 * Tests each program output against local devices listening on ports they report themselves.
 * Covered are the Sportzcast data line sent by DataOutput, relay commands sent through
 * General.SendRelayCommand, the notice log limit, the score banner window, the registration checks
 * with their prompts, and the video player's queues. The devices collect what arrives in lists
 * that the tests wait on with a timeout, since delivery may come after the sending call returns.
 * Prompts are replaced by delegates, so the tests run without dialogs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.DataOutput;
using GALRARIX.OptionsModular;
using GALRARIX.Registration;
using GALRARIX.RelayControl;
using GALRARIX.ScoreBanner;
using GALRARIX.Sportzcast;
using NoticeLog;
using StandIns.Devices;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class OutputsTests
    {
        [Fact]
        public void DataOutputSendsTheProgramsDataToTheReceiverOnlyWhileTurnedOn()
        {
            // The receiver is made with port 0, and the options use the port it reports through
            // Receiver.Port.
            using (var Receiver = new SportzcastReceiverDevice(0, null))
            {
                var Output = new DataOutput();
                int Requests = 0;
                // The handler builds the data each time the output asks for it. Requests counts
                // the asks, which shows when sending was skipped.
                Output.SportzcastDataNeeded += (sender, EventInfo) =>
                {
                    Requests += 1;
                    var Data = new SportzcastScoreboardDataHockeyLacrosse(SportzcastScoreboardDataHockeyLacrosse.SportEnum.Hockey);
                    Data.SetClock("12:34", true);
                    Data.SetPeriod("2");
                    Data.SetHomeTeamName("Tigers");
                    Data.SetHomeScore("3");
                    Data.SetHomeShotsOnGoal("17");
                    Data.SetHomeGoal(true);
                    Data.SetHomePenaltyPlayer1("12", "2:00");
                    Data.SetGuestTeamName("Bears of the North");
                    Data.SetGuestScore("1");
                    Data.SetGuestGoal(false);
                    EventInfo.Data = Data;
                };
                var Options = new DataOutputOptions();
                Options.ReceiverHost.Value = "127.0.0.1";
                Options.ReceiverPort.Value = Receiver.Port;
                Output.Options = Options;
                Output.Enabled = true;

                // Turned off in the options: the program is not even asked.
                Output.SendData();
                Assert.Equal(0, Requests);

                Options.DataOutputEnabled.Value = true;
                // The options are assigned again after the change and before the next send.
                Output.Options = Options;
                Output.SendData();
                // Waits up to five seconds for the one line to arrive, failing rather than hanging
                // if it never does.
                Assert.True(Receiver.Received.WaitFor(1, 5000));

                // An empty penalty is 3 spaces for the player plus 5 for the time, the same widths
                // as " 12" and " 2:00".
                string NoPenalty = "   " + "     ";
                // The line is a run of fixed-width fields. Names are left aligned and padded or
                // cut, so "Bears of the North" becomes the 12 characters "Bears of the". Numbers
                // are right aligned, so score "3" becomes "  3". The true passed to SetClock
                // appears as "1", the goal flags as "1" and "0", unset values as spaces, and the
                // line ends in CR LF.
                string Expected = "H" + "12:34" + "1" + " 2"
                    + "Tigers      " + "  3" + " 17" + "1" + " 12" + " 2:00" + NoPenalty + NoPenalty
                    + "Bears of the" + "  1" + "   " + "0" + NoPenalty + NoPenalty + NoPenalty
                    + "   " + " " + "\r\n";
                Assert.Equal(Expected, Receiver.Received.Items.Single());

                // The program's switch (closing) stops it again.
                Output.Enabled = false;
                Output.SendData();
                // Still one request: with Enabled false the program is not even asked.
                Assert.Equal(1, Requests);
            }
        }

        [Fact]
        public void RelayCommandReachesTheRelayWithItsStateAndFailuresAreLogged()
        {
            var Logger = new NoticeLogger();
            var Relay = new RelayOption();
            Relay.OnCommand.Value = "RELAY 1 ON";
            Relay.OffCommand.Value = "RELAY 1 OFF";
            using (var Device = new RelayDevice(0, null))
            {
                Relay.Address.Value = "127.0.0.1:" + Device.Port;
                General.SendRelayCommand(Relay, new General.RelayCommandArgumentInfo { RelayState = General.RelayStateEnum.Off }, Logger, "Horn Relay");
                // No pulse command is set: nothing is sent for it.
                General.SendRelayCommand(Relay, new General.RelayCommandArgumentInfo { RelayState = General.RelayStateEnum.Pulse }, Logger, "Horn Relay");
                General.SendRelayCommand(Relay, new General.RelayCommandArgumentInfo { RelayState = General.RelayStateEnum.On }, Logger, "Horn Relay");
                // Waits for two commands: Off, then On, with nothing sent for the Pulse call in
                // between.
                Assert.True(Device.Commands.WaitFor(2, 5000));
                Assert.Equal(new[] { "RELAY 1 OFF", "RELAY 1 ON" }, Device.Commands.Items);
            }

            // Successful sends add no notice.
            Assert.Empty(Logger.Notices);

            // No device listens any more: the failure goes to the notice log.
            General.SendRelayCommand(Relay, new General.RelayCommandArgumentInfo { RelayState = General.RelayStateEnum.On }, Logger, "Horn Relay");
            // An address without a port fails as well and is logged the same way.
            Relay.Address.Value = "no port";
            General.SendRelayCommand(Relay, new General.RelayCommandArgumentInfo { RelayState = General.RelayStateEnum.On }, Logger, "Horn Relay");
            Assert.Equal(2, Logger.Notices.Count);
            // Each notice begins with the name passed in and the state whose command failed.
            Assert.All(Logger.Notices, TheNotice => Assert.StartsWith("Horn Relay: the On command", TheNotice.Text));
        }

        [Fact]
        public void NoticeLoggerKeepsOnlyTheNumberOfNoticesSetInItsOptions()
        {
            var Logger = new NoticeLogger();
            for (int Number = 1; Number <= 5; Number++)
            {
                Logger.AddNotice("notice " + Number);
            }

            var Options = new NoticeLoggerOptions();
            Options.MaximumNotices.Value = 2;
            // The limit applies when the next notice is added: of six notices only the newest two
            // remain, oldest first.
            Logger.Options = Options;
            Logger.AddNotice("notice 6");
            Assert.Equal(new[] { "notice 5", "notice 6" }, Logger.Notices.Select(TheNotice => TheNotice.Text));
        }

        [Fact]
        public void ScoreBannerShowsTheValuesItIsGivenBeforeAndAfterItsWindowIsMade()
        {
            // Values set before the window exists are kept and shown once setting Visible makes
            // the window.
            var Banner = new ScoreBannerScreen(new ScoreBannerConfig(false));
            Banner.Options = new ScoreBannerOptions();
            Banner.SetScores("3", "2");
            Banner.SetPeriod("2");
            Banner.SetText("", "Eagles & Co", "Bears");
            Assert.Null(Banner.Form);
            try
            {
                Banner.Visible = true;
                Assert.Equal("3", LabelText(Banner, "lblTeam1Score"));
                Assert.Equal("2", LabelText(Banner, "lblTeam2Score"));
                Assert.Equal("Bears", LabelText(Banner, "lblTeam2Name"));
                // The name is shown as written: "&" is no mnemonic (an underline) on the banner.
                Assert.False(((Label)Banner.Form.Controls.Find("lblTeam1Name", true).Single()).UseMnemonic);

                Banner.SetScores("4", "2");
                Banner.SetPeriodTime("05:00");
                Assert.Equal("4", LabelText(Banner, "lblTeam1Score"));
                Assert.Equal("05:00", LabelText(Banner, "lblPeriodTime"));

                // A reset makes the window again at the default place, still with the values.
                Banner.Options.WindowLeft.Value = 400;
                // Reset puts WindowLeft back to its default and makes the window again, still
                // showing the last values.
                Banner.ResetAndReloadWindowState();
                Assert.Equal(ScoreBannerOptions.WINDOW_LEFT_DEFAULT, Banner.Options.WindowLeft.Value);
                Assert.Equal("4", LabelText(Banner, "lblTeam1Score"));
            }
            finally
            {
                // Destroy runs in finally, so a failed assert leaves no window open. Afterwards
                // Form is null.
                Banner.Destroy();
            }

            Assert.Null(Banner.Form);
        }

        /// <summary>
        /// Finds a label by name anywhere in the banner window. Single fails if the name is missing
        /// or repeated.
        /// </summary>
        private static string LabelText(ScoreBannerScreen Banner, string Name)
        {
            return Banner.Form.Controls.Find(Name, true).Single().Text;
        }

        [Fact]
        public void RegistrationIsNeverLicensedAndFollowsTheUsersAnswers()
        {
            // None of the three program codes is licensed, and each one requires an override.
            var Registration = new RegMain("Scoreboard", new List<long> { 1L, 2L, 3L });
            foreach (long Code in Registration.ProgramCodes)
            {
                Assert.False(Registration.ProgramCodeRegistered(Code));
                Assert.False(Registration[Code]);
                Assert.True(Registration.ProgramCodeRequiresOverride(Code));
            }

            string Name = "Score Banner";
            Registration.FeaturePrompt = (Owner, FeatureName) => false;
            // With the prompt refusing, the feature is disabled. With the prompt accepting that
            // feature's name it is enabled, yet the code stays unregistered.
            Assert.Equal(RegMain.FeatureStateReturn.Disable, Registration.FeatureEnable(1L, ref Name, null));
            Registration.FeaturePrompt = (Owner, FeatureName) => FeatureName == "Score Banner";
            Assert.Equal(RegMain.FeatureStateReturn.Enable, Registration.FeatureEnable(1L, ref Name, null));
            Assert.False(Registration.ProgramCodeRegistered(1L));

            // The trial notice is laid over the program's screens while it shows, and the user's
            // choice to turn a feature off comes back in the feature.
            var Features = new[] { new FeatureWithDisable("Score Banner", "hides the banner", true), new FeatureWithDisable("API access", "", false) };
            var VisibleChanges = new List<bool>();
            Registration.VerifyRegDuringRunVisibleChanged += Visible => VisibleChanges.Add(Visible);
            using (var Screen = new Form())
            {
                // Screens added here get an overlay while the notice shows: one control during the
                // prompt, none after it.
                Registration.UnlicensedNoticeContainers.Add(Screen);
                int ControlsDuringNotice = 0;
                Registration.NoticePrompt = (Owner, Title, Message, DelaySeconds, TheFeatures) =>
                {
                    ControlsDuringNotice = Screen.Controls.Count;
                    Assert.Equal(15L, DelaySeconds);
                    foreach (FeatureWithDisable TheFeature in TheFeatures)
                    {
                        TheFeature.Disabled = true;
                    }
                };
                // The 15 reaches the prompt as its delay in seconds.
                Registration.VerifyRegDuringRun(15L, 1L, Features, "");
                Assert.Equal(1, ControlsDuringNotice);
                Assert.Empty(Screen.Controls);
            }

            // The visible event fires true when the notice shows and false when it closes.
            Assert.Equal(new[] { true, false }, VisibleChanges);
            Assert.True(Features[0].Disabled);
            // The prompt marks every feature it is handed as disabled, yet the second feature,
            // made with false as its last argument, stays enabled.
            Assert.False(Features[1].Disabled);
        }

        [Fact]
        public void VideoQueuePlaysFromItsTriggerKeyUnlessCancelledUntilItsVideosEndOrItIsStopped()
        {
            var Options = new VideoPlayerOption();
            var Queue = new VideoPlayerOptionVideoQueue();
            Queue.TriggerKey.Value = Keys.G;
            // Each trigger plays all three videos once, in order.
            Queue.NumberOfVideosToPlay.Value = VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce;
            foreach (string TheFile in new[] { "goal1.mp4", "goal2.mp4", "goal3.mp4" })
            {
                var Video = new VideoPlayerOptionVideo();
                Video.VideoFile.Value = TheFile;
                Queue.Videos.Add(Video);
            }

            Options.VideoQueues.Add(Queue);
            var Player = new VideoPlayer { Options = Options };
            var Events = new List<string>();
            bool VideosEnabled = false;
            // The handler cancels every trigger while VideosEnabled is false.
            Player.ExternalTriggerQueue += (VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel) => Cancel = !VideosEnabled;
            Player.PlaybackStarted += sender => Events.Add("started");
            Player.PlaybackEnded += sender => Events.Add("ended");
            var Controller = Player.GetExternalController();

            // G is cancelled here, and H is no queue's trigger. Both calls return false and no
            // playback event fires.
            Assert.False(Controller.TriggerKeyPressed(Keys.G));
            VideosEnabled = true;
            Assert.False(Controller.TriggerKeyPressed(Keys.H));
            Assert.Empty(Events);

            Assert.True(Controller.TriggerKeyPressed(Keys.G));
            Assert.True(Player.IsPlaying);
            Assert.Equal("Video: goal1.mp4", VideoWindow().Text);

            // Closing the renderer's window ends that video; the next one plays.
            VideoWindow().Close();
            Assert.Equal("Video: goal2.mp4", VideoWindow().Text);
            Assert.True(Player.IsPlaying);

            Player.StopPlayback();
            Assert.False(Player.IsPlaying);
            Assert.Null(VideoWindow());
            // Started and ended fire once for the whole queue, not once per video. Stopping during
            // the second video ends the playback.
            Assert.Equal(new[] { "started", "ended" }, Events);
        }

        private static Form VideoWindow()
        {
            // Finds the renderer's window by its "Video: " title. Returns null when none is open,
            // and SingleOrDefault fails if two are open.
            return Application.OpenForms.Cast<Form>().SingleOrDefault(TheForm => TheForm.Text.StartsWith("Video: "));
        }
    }
}
