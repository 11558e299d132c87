/*
 * Exercises the scoreboard's value components end to end: clocks, number containers, dependent and
 * formatted values, source selection, possession and the keyboard time handler. Each test builds a
 * small chain of real objects and drives it through setters, external controllers or simulated key
 * presses. Event handlers record what they see in lists, so the tests can check both the final
 * state and the exact order of notifications. Several tests flip a captured local flag between
 * steps to switch an owner's cancel handler on or off, since the lambdas read it at call time.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.NumberComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class ValuesTests
    {
        [Fact]
        public void ClockCountingDownStopsAtZeroAndReportsItOnce()
        {
            var TheClock = new Clock();
            var Reached = new List<bool>();
            // Records the WasRunning flag of each count-to notification, so the list shows both
            // how many times it fired and whether the clock was running at that moment.
            TheClock.CountToTimeReached += (Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum Direction, bool WasRunning) => Reached.Add(WasRunning);
            TheClock.CurrentTime = TimeSpan.FromMilliseconds(300);
            TheClock.Running = true;
            // Ticks every 50 ms for at most 40 rounds, about two seconds and far past the 300 ms
            // start, and leaves the loop as soon as the clock stops itself; the cap only keeps a
            // clock that never stops from hanging the test.
            for (int TickIndex = 0; TickIndex < 40 && TheClock.Running; TickIndex++)
            {
                Thread.Sleep(50);
                TheClock.Tick();
            }

            // One more tick after stopping must neither restart the clock nor raise the
            // notification again, which the single entry in Reached checks.
            TheClock.Tick();
            Assert.False(TheClock.Running);
            // LastTickTime is expected to land exactly on zero, not below it, even though the last
            // sleep overshoots the remaining time.
            Assert.Equal(TimeSpan.Zero, TheClock.LastTickTime);
            Assert.Equal(new[] { true }, Reached);
            // At its count-to time the clock reports that its running state cannot be changed, and
            // the assignment below confirms it.
            Assert.False(TheClock.CanChangeRunning);

            // A clock at its count-to time cannot start, and setting it there while stopped is
            // reported as not running.
            TheClock.Running = true;
            Assert.False(TheClock.Running);
            // Setting 5 s raises nothing; moving back to zero while stopped raises the
            // notification a second time, now with WasRunning false.
            TheClock.CurrentTime = TimeSpan.FromSeconds(5);
            TheClock.CurrentTime = TimeSpan.Zero;
            Assert.Equal(new[] { true, false }, Reached);
        }

        [Fact]
        public void ClockExternalRequestsCanBeCancelledOrAltered()
        {
            var TheClock = new Clock();
            TheClock.CurrentTime = TimeSpan.FromMinutes(5);
            bool CancelRequests = true;
            // The owner's handlers see every controller request first. While CancelRequests is
            // true they veto it, and the set-time handler also adds one second to the requested
            // time, so an allowed 1:00 becomes 1:01.
            TheClock.ExternalSetTime += (Clock sender, ref TimeSpan NewTime, ref bool Cancel) => { Cancel = CancelRequests; NewTime = NewTime + TimeSpan.FromSeconds(1); };
            TheClock.ExternalClearTime += (Clock sender, ref bool Cancel) => Cancel = CancelRequests;
            TheClock.ExternalToggleRunning += (Clock sender, ref bool Cancel) => Cancel = CancelRequests;
            // All later changes go through this controller, whose requests raise the External
            // events above.
            var Controller = TheClock.GetExternalController();

            Controller.SetTime(TimeSpan.FromMinutes(1));
            Controller.ClearTime();
            Controller.StartRunning();
            // All three vetoed requests leave the clock untouched: still 5:00, not cleared and not
            // running.
            Assert.Equal(TimeSpan.FromMinutes(5), TheClock.CurrentTime);
            Assert.False(Controller.IsEmpty);
            Assert.False(TheClock.Running);

            CancelRequests = false;
            Controller.SetTime(TimeSpan.FromMinutes(1));
            // 60 s requested plus the handler's added second gives 61 s, read back through the
            // controller.
            Assert.Equal(TimeSpan.FromSeconds(61), Controller.LastTickTime);
            Controller.StartRunning();
            Assert.True(TheClock.Running);
            // Clearing a running clock both empties it and stops it.
            Controller.ClearTime();
            Assert.True(Controller.IsEmpty);
            Assert.False(TheClock.Running);
        }

        [Fact]
        public void NumberChangeRequestsFollowTheOwnersHandlerAndTheLimits()
        {
            var TheNumber = new NumberContainer();
            TheNumber.Value = 3;
            TheNumber.Max = 4;
            bool CancelChange = true;
            // Cancel follows CancelChange at call time; the change amount is passed by reference
            // but left as requested here.
            TheNumber.ExternalChangeValue += (NumberContainer sender, ref long TheChangeAmount, ref bool Cancel) => Cancel = CancelChange;
            var Changes = new List<string>();
            // Logs each accepted change as old>new from the event's old and new states.
            TheNumber.ValueChanging += (sender, e) => Changes.Add(e.OldState.Value + ">" + e.NewState.Value);
            var Controller = TheNumber.GetExternalController();

            // Vetoed: the value stays 3 and no change event is raised.
            Controller.ChangeValue(1);
            Assert.Equal(3, TheNumber.Value);
            Assert.Empty(Changes);

            CancelChange = false;
            // 3 + 5 = 8 is held at Max 4, and 4 - 10 = -6 is held at 0, the lower limit the test
            // expects with no minimum set; each clamped step still raises one change.
            Controller.ChangeValue(5);
            Controller.ChangeValue(-10);
            Assert.Equal(0, TheNumber.Value);
            Assert.Equal(new[] { "3>4", "4>0" }, Changes);

            // ClearValue leaves the container empty.
            Controller.ClearValue();
            Assert.True(Controller.IsEmpty);
        }

        [Fact]
        public void DependentValueAsksItsOwnerWhenADependencyChanges()
        {
            var Source = new EnumValueGeneric<DayOfWeek>(DayOfWeek.Monday);
            var Gate = new DependentSingleValueGeneric<bool>();
            Gate.AddDependency(Source);
            // The gate recalculates through this handler, which writes the new result back into
            // the sender whenever a dependency asks for an update.
            Gate.UpdateNeeded += sender => sender.Value = Source.Value == DayOfWeek.Sunday;
            var Seen = new List<bool>();
            // Listens on the read-only view, the side other components would be given.
            Gate.AsReadOnly().DataChanged += (sender, NewData) => Seen.Add(NewData);

            Source.Value = DayOfWeek.Sunday;
            // Setting the same day again and forcing Update both recompute true, which is
            // unchanged, so neither adds to Seen; only real changes are reported.
            Source.Value = DayOfWeek.Sunday;
            Gate.Update();
            Source.Value = DayOfWeek.Friday;

            Assert.Equal(new[] { true, false }, Seen);
            Assert.False(Gate.AsReadOnly().Data);
        }

        [Fact]
        public void MinutesSecondsDecimalsFormatter()
        {
            // The formatters differ only in the second argument: 1 shows tenths once the time is
            // under a minute, 0 keeps the minutes:seconds form throughout.
            var WithTenths = new TimeFormatterMinutesSecondsDecimals(2, 1);
            var WholeSeconds = new TimeFormatterMinutesSecondsDecimals(2, 0);

            // A full minute keeps the m:ss form, with the minutes padded by a space to two
            // characters.
            Assert.Equal(" 1:00", WithTenths.FormatTime(TimeSpan.FromSeconds(60)));
            // 59.99 s shows as 59.9 and 9.55 s as 9.5: extra digits are cut off, not rounded, and
            // single-digit seconds get a leading space.
            Assert.Equal("59.9", WithTenths.FormatTime(TimeSpan.FromMilliseconds(59990)));
            Assert.Equal(" 9.5", WithTenths.FormatTime(TimeSpan.FromMilliseconds(9550)));
            // Without decimals the same 59.99 s stays in m:ss form and is cut to 0:59.
            Assert.Equal(" 0:59", WholeSeconds.FormatTime(TimeSpan.FromMilliseconds(59990)));
            Assert.Equal("12:34", WholeSeconds.FormatTime(new TimeSpan(0, 12, 34)));
        }

        [Fact]
        public void ShotClockFormatterShowsTenthsOnlyBelowItsTime()
        {
            // The middle argument is the threshold: above 5 s only whole seconds appear, cut off
            // rather than rounded, so 5.9 s shows 5; below it one decimal is added, and 4.99 s
            // gives 4.9.
            var TheFormatter = new TimeFormatterSeconds(1, TimeSpan.FromSeconds(5), 1);

            Assert.Equal("30", TheFormatter.FormatTime(TimeSpan.FromSeconds(30)));
            Assert.Equal("5", TheFormatter.FormatTime(TimeSpan.FromMilliseconds(5900)));
            Assert.Equal("4.9", TheFormatter.FormatTime(TimeSpan.FromMilliseconds(4990)));
        }

        [Fact]
        public void FormattedTextsFollowTheirSources()
        {
            var Period = new NumberContainer();
            // The text follows Period with no further calls; with 3 regular periods, the fourth
            // shows the overtime text.
            var PeriodText = new NumberFormattedString(Period, new NumberFormatterPeriodWithOvertime(3, "o"));
            Period.Value = 3;
            Assert.Equal("3", PeriodText.Data);
            Period.Value = 4;
            Assert.Equal("o", PeriodText.AsReadOnly().Data);
            // A cleared number formats to the empty string.
            Period.GetExternalController().ClearValue();
            Assert.Equal("", PeriodText.Data);

            var TheClock = new Clock();
            var ClockText = new TimeFormattedString(TheClock, new TimeFormatterMinutesSecondsDecimals(2, 0));
            TheClock.CurrentTime = TimeSpan.FromMinutes(20);
            Assert.Equal("20:00", ClockText.Data);
            // Clearing the clock likewise blanks its text.
            TheClock.GetExternalController().ClearTime();
            Assert.Equal("", ClockText.Data);
        }

        [Fact]
        public void PassthroughAndSelectorFollowTheCurrentSource()
        {
            var PeriodTime = new StringValue { Value = "20:00" };
            var TimeOfDay = new StringValue { Value = " 7:30" };
            var Which = new EnumValueGeneric<int>(0);
            var Passthrough = new StringPassthrough();
            var Watcher = new SourceGenericWatcher<string>();
            var Seen = new List<string>();
            Watcher.DataChanged += (sender, NewData) => Seen.Add(NewData);
            // Attaching the watcher to a passthrough that has no source yet reports null at once,
            // the first entry in Seen.
            Watcher.Source = Passthrough;
            // The selector hands whichever source is current to this callback, which repoints the
            // passthrough, so the watcher always sees the selected text.
            var Selector = new SourceSelector<int, StringReadOnly>(TheSource => Passthrough.Source = TheSource);
            Selector.CreateSource(0, PeriodTime.AsReadOnly());
            Selector.CreateSource(1, TimeOfDay.AsReadOnly());
            // Giving the selector its index source picks source 0 at once, reporting 20:00.
            Selector.CurrentSourceSource = Which.AsReadOnly();

            PeriodTime.Value = "19:59";
            Which.Value = 1;
            // After the switch, period time changes are not reported, since the passthrough now
            // follows the time of day.
            PeriodTime.Value = "19:58";
            TimeOfDay.Value = " 7:31";

            Assert.Equal(new[] { null, "20:00", "19:59", " 7:30", " 7:31" }, Seen);
            Assert.Equal(1, Selector.CurrentSource);
        }

        [Fact]
        public void PossessionRequestsAndToggles()
        {
            var Goal = new Possession();
            // The goal value vetoes any request for Team2.
            Goal.ExternalSetValue += (SingleValueGeneric<Possession.PossessionEnum> sender, ref Possession.PossessionEnum TheValue, ref bool Cancel) => Cancel = TheValue == Possession.PossessionEnum.Team2;
            var Handler = new PossessionHandler();
            var Asked = new List<Possession.PossessionEnum>();
            // The handler only announces the value it wants; this listener logs it and forwards it
            // as a request to the goal, which may refuse.
            Handler.ValueChanged += (sender, NewValue) => { Asked.Add(NewValue); Goal.GetExternalController().SetValue(NewValue); };
            // Handler.Value follows this source.
            Handler.Source = Goal.AsReadOnly();

            // Team2 is asked for but refused, so the goal stays None.
            Handler.ToggleValue(Possession.PossessionEnum.Team2);
            Assert.Equal(Possession.PossessionEnum.None, Goal.Value);
            Handler.ToggleValue(Possession.PossessionEnum.Team1);
            Assert.Equal(Possession.PossessionEnum.Team1, Handler.Value);
            // Toggling the value already held asks for None, the third logged request.
            Handler.ToggleValue(Possession.PossessionEnum.Team1);

            Assert.Equal(new List<Possession.PossessionEnum> { Possession.PossessionEnum.Team2, Possession.PossessionEnum.Team1, Possession.PossessionEnum.None }, Asked);
            Assert.Equal(Possession.PossessionEnum.None, Goal.AsReadOnly().Data);
        }

        [Fact]
        public void PenaltyTimeIsSnappedToThePeriodClocksSecondBoundaries()
        {
            // At 12:34.3 and counting down, the period clock crosses its next whole second in 0.3
            // s.
            var Period = new TimeSynchronizer.ClockDetails { CountDirection = TimeKeeper.CountDirectionEnum.Down, CurrentTime = TimeSpan.FromMilliseconds(754300) };
            var Penalty = new TimeSynchronizer.ClockDetails { CountDirection = TimeKeeper.CountDirectionEnum.Down, CurrentTime = TimeSpan.FromMilliseconds(119900) };
            var CountUp = new TimeSynchronizer.ClockDetails { CountDirection = TimeKeeper.CountDirectionEnum.Up, CurrentTime = TimeSpan.FromMilliseconds(600300) };

            TimeSynchronizer.SynchronizeClockDetails(Period, Penalty, TimeSynchronizer.SynchronizeOptions.CreateForOneSecond());
            // The penalty moves from 119.9 s to 120.3 s, the same .3 fraction, so both clocks
            // cross whole seconds together while counting down.
            Assert.Equal(TimeSpan.FromMilliseconds(120300), Penalty.CurrentTime);

            // 0:00.7 until the count-up clock's next second, so the penalty ends on .7.
            TimeSynchronizer.SynchronizeClockDetails(CountUp, Penalty, TimeSynchronizer.SynchronizeOptions.CreateForOneSecond());
            Assert.Equal(TimeSpan.FromMilliseconds(120700), Penalty.CurrentTime);
        }

        [Fact]
        public void TimeHandlerShowsTheClockAndTakesTypedDigits()
        {
            var TheClock = new Clock();
            TheClock.CurrentTime = TimeSpan.FromMinutes(20);
            var ClockText = new TimeFormattedString(TheClock, new TimeFormatterMinutesSecondsDecimals(2, 0));
            // Minutes-seconds mode, arrow keys change the time by a minute, and typed digits build
            // a multi-digit entry, as the key presses below show.
            var Handler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            var TheLED = new LEDTime();
            // The LED shows the handler's text and passes key presses to it; Source supplies the
            // text and Controller receives the edits.
            Handler.AddLEDTime(ref TheLED);
            Handler.Source = ClockText.AsReadOnly();
            Handler.Controller = TheClock.GetExternalController();
            Handler.ClearKey = Keys.Delete;
            Assert.Equal("20:00", TheLED.Text);

            // Typed digits fill the time left to right as 12:34, and number-pad digits count like
            // top-row ones.
            foreach (Keys TheKey in new[] { Keys.D1, Keys.D2, Keys.NumPad3, Keys.D4 })
            {
                TestUser.PressKey(TheLED, TheKey);
            }

            Assert.Equal(new TimeSpan(0, 12, 34), TheClock.CurrentTime);
            // The down arrow lowers the clock by one minute, the change unit.
            TestUser.PressKey(TheLED, Keys.Down);
            Assert.Equal("11:34", TheLED.Text);
            // The clear key set above empties the clock, so the LED blanks.
            TestUser.PressKey(TheLED, Keys.Delete);
            Assert.Equal("", TheLED.Text);
            Handler.Dispose();
        }
    }
}
