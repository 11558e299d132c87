using System;
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// A clock as others may watch it: its time as of the last tick, whether it runs, and its
	/// events.
	/// </summary>
	internal interface IClockSource
	{
		delegate void CountToTimeReachedEventHandler(IClockSource source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning);
		delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);

		event CountToTimeReachedEventHandler CountToTimeReached;
		event RunningChangedEventHandler RunningChanged;
		event Clock.TimeTickedEventHandler TimeTicked;

		bool Running { get; }

		bool IsEmpty { get; }

		TimeSpan LastTickTime { get; }
	}
}
