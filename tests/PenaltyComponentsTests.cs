/*
 * Tests the penalty list's scheduling through its external controller. Each test builds its own
 * list with CreateList, adds penalties with Add, and then either sets the list running or starts
 * one penalty directly. TickUntil then calls Tick in real time so that clocks count down and
 * expired penalties leave the list. The per-penalty controllers that Add returns are the handles
 * the tests read running state from and remove by.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using GALRARIX.PenaltyComponents;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class PenaltyComponentsTests
    {
        /// <summary>
        /// A team's list as the program configures it: two penalties run at once, one per player.
        /// </summary>
        private static PenaltyList CreateList()
        {
            // With these two limits, a third penalty has to wait for a free place, and so does a
            // second penalty for the same player; the tests below depend on both values.
            return new PenaltyList() { RunningTimes = 2L, MaxRunningPerPlayer = 1L };
        }

        private static Penalty.ExternalController Add(PenaltyList TheList, string PlayerNumber, TimeSpan PenaltyTime)
        {
            // A fresh external controller is fetched on each call; what comes back is the
            // controller of the one penalty just added.
            return TheList.GetExternalController().AddPenalty(new PenaltyData() { PlayerNumber = PlayerNumber, PenaltyTime = PenaltyTime });
        }

        /// <summary>
        /// Ticks the list, as the program's clock timer does, until Done or a timeout.
        /// </summary>
        private static void TickUntil(PenaltyList TheList, Func<bool> Done)
        {
            var Watch = Stopwatch.StartNew();
            // The five-second cap stops a test from hanging when Done never becomes true, and the
            // caller's asserts then report the failure; with 20 ms between ticks, a 200 ms penalty
            // ends after about ten ticks.
            while (!Done() && Watch.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(20);
                TheList.Tick();
            }
        }

        [Fact]
        public void ThirdPenaltyWaitsWhileTwoRunAndStartsWhenOneEnds()
        {
            var TheList = CreateList();
            var Starting = new List<Penalty>();
            // Only penalties turning on are recorded, so the final count equals the number of
            // starts.
            TheList.PenaltyRunningChanging += (s, e) => { if (e.NewRunning) Starting.Add(e.Penalty); };
            // Only First is short, so it alone ends within TickUntil's five seconds and frees a
            // running place; the two-minute penalties are still running then.
            var First = Add(TheList, "1", TimeSpan.FromMilliseconds(200));
            var Second = Add(TheList, "2", TimeSpan.FromMinutes(2));
            var Third = Add(TheList, "3", TimeSpan.FromMinutes(2));

            TheList.Running = true;
            Assert.True(First.PenaltyTime.Running);
            Assert.True(Second.PenaltyTime.Running);
            Assert.False(Third.PenaltyTime.Running);
            Assert.False(Third.CanStart.Data);
            Assert.False(TheList.CanStart);

            // A start from a screen or the API is refused while both places are taken.
            Third.PenaltyTimeController.StartRunning();
            Assert.False(Third.PenaltyTime.Running);

            // A count of 2 means First has expired and been removed, which is what frees the place
            // for Third.
            TickUntil(TheList, () => TheList.PenaltyCount == 2L);
            Assert.Equal(2L, TheList.PenaltyCount);
            Assert.True(Third.PenaltyTime.Running);
            // Three starts: First and Second when the list started and Third after First left; the
            // refused StartRunning added none.
            Assert.Equal(3, Starting.Count);
        }

        [Fact]
        public void PlayersSecondPenaltyWaitsForTheFirst()
        {
            var TheList = CreateList();
            var Controller = TheList.GetExternalController();
            var FirstOfFive = Add(TheList, "5", TimeSpan.FromMinutes(2));
            var SecondOfFive = Add(TheList, "5", TimeSpan.FromMinutes(2));
            var Seven = Add(TheList, "7", TimeSpan.FromMinutes(2));

            // Player 7's penalty takes the second running place, ahead of player 5's second.
            Assert.Equal(1, Controller.GetIndexOfPenalty(Seven));
            Assert.Equal(2, Controller.GetIndexOfPenalty(SecondOfFive));

            TheList.Running = true;
            Assert.True(FirstOfFive.PenaltyTime.Running);
            Assert.True(Seven.PenaltyTime.Running);
            Assert.False(SecondOfFive.PenaltyTime.Running);

            // Removing player 5's running penalty frees both a running place and the player's
            // single place, so his second one starts within the call, with no Tick needed.
            Assert.True(Controller.RemovePenalty(FirstOfFive));
            Assert.True(SecondOfFive.PenaltyTime.Running);
        }

        [Fact]
        public void RemovingAPenaltyRaisesRemovedWithItsIndex()
        {
            var TheList = CreateList();
            var Controller = TheList.GetExternalController();
            Add(TheList, "1", TimeSpan.FromMinutes(2));
            var Middle = Add(TheList, "2", TimeSpan.FromMinutes(2));
            Add(TheList, "3", TimeSpan.FromMinutes(2));
            var Removed = new List<PenaltyList.ExternalController.PenaltyRemovedEventArgs>();
            Controller.PenaltyRemoved += (s, e) => Removed.Add(e);

            // Index 3 is one past the end of a three-item list, so nothing is removed and no event
            // is raised.
            Assert.False(Controller.RemovePenalty(3));
            Assert.Empty(Removed);

            Assert.True(Controller.RemovePenalty(1));
            var e1 = Assert.Single(Removed);
            Assert.Equal(1, e1.PenaltyIndex);
            Assert.Same(Middle, e1.Penalty);
            Assert.Equal(2, Controller.PenaltyCount);
            // After the removal the count drops from 3 to 2, and the removed penalty is no longer
            // found, which gives -1.
            Assert.Equal(-1, Controller.GetIndexOfPenalty(Middle));
        }

        [Fact]
        public void PenaltyWhoseTimeRunsOutRaisesExpiredOnceAndLeaves()
        {
            var TheList = CreateList();
            var Controller = TheList.GetExternalController();
            var ThePenalty = Add(TheList, "9", TimeSpan.FromMilliseconds(150));
            int Expired = 0;
            // -2 is neither a valid index nor the -1 for not found, so it shows whether the
            // handler ever ran.
            int IndexAtExpiry = -2;
            // WasRunning filters the handler to expiries of a clock that was running when it
            // reached its count-to time.
            ThePenalty.PenaltyTime.CountToTimeReached += (s, t, d, WasRunning) =>
            {
                if (WasRunning)
                {
                    Expired++;
                    IndexAtExpiry = Controller.GetIndexOfPenalty(ThePenalty);
                }
            };
            int RemovedCount = 0;
            Controller.PenaltyRemoved += (s, e) => RemovedCount++;

            // The list's Running is never set here; the penalty is started through its own
            // controller, and Tick still counts it down and removes it.
            ThePenalty.PenaltyTimeController.StartRunning();
            TickUntil(TheList, () => Controller.PenaltyCount == 0);
            // Five more ticks after the penalty has left the list show that no second expiry or
            // removal event follows.
            for (int i = 0; i < 5; i++)
            {
                Thread.Sleep(20);
                TheList.Tick();
            }

            Assert.Equal(1, Expired);
            // The API reports the expiry by index, so the penalty is still listed when it expires.
            Assert.Equal(0, IndexAtExpiry);
            Assert.Equal(1, RemovedCount);
            Assert.Equal(0, Controller.PenaltyCount);
        }
    }
}
