/*
 * Wraps one scoreboard instance behind a flat API of properties, commands and events for both
 * teams' scores, shots, fouls and penalties, the period, the period clock, the shot clock and the
 * goal indicator. The constructor creates the scoreboard, and ScoreboardFieldsAttach copies its
 * sources and controllers into private properties. Each property setter subscribes a handler that
 * re-raises a public event, with this object as sender and API-level argument types. Penalty lists
 * are watched two ways: directly for add, move and remove, and through a
 * PenaltyListControllerWatcher that keeps one child watcher per penalty and turns per-penalty
 * changes into index-based events. When the scoreboard reports that it closed, every field is set
 * to null, which unsubscribes every handler, and then ScoreboardClosed fires. From then on each
 * getter returns a fixed default and each command does nothing.
 */
namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Public API for the Hockey Scoreboard Pro Scoreboard
    /// </summary>
    public class HockeyScoreboardProApi
    {
        //
        // CTORs
        //

        /// <summary>
        /// Primary CTOR - creates an API instance for Hockey Scoreboard Pro.
        /// </summary>
        public HockeyScoreboardProApi()
            : base()
        {
            // create the Scoreboard
            m_ClosingScoreboard = false;
            // InstantiateScoreboard may yield null. The assignment runs through the m_oScoreboard
            // property setter, so the close-notification handler is attached before any field is
            // watched.
            m_oScoreboard = HockeyScoreboardPro.InstantiateScoreboard();
            // A null scoreboard is the only failure path here, and nothing is thrown for it.
            if (m_oScoreboard == null)
            {
                // With no scoreboard the constructor stops before ScoreboardFieldsAttach. No
                // sources are watched, ScoreboardRunning reports false, and every member falls
                // back to its no-scoreboard default for the life of this object.
                return;
            }

            // watch for various settings changed in the Scoreboard
            ScoreboardFieldsAttach();
        }

        /// <summary>
        /// Closes the current instance of the Scoreboard, if it is running
        /// </summary>
        public void CloseScoreboard()
        {
            // Null means either the scoreboard was never created or its close notification has
            // already cleared the reference.
            if ((m_oScoreboard == null))
            {
                // already closed
                return;
            }

            // m_oScoreboard stays set until the ScoreboardClosedFriend handler clears it, so the
            // null check above does not catch a repeat request made while a close is still under
            // way; this flag does.
            if (m_ClosingScoreboard)
            {
                // already closing
                return;
            }

            // The flag is raised before the call, so a re-entrant CloseScoreboard made from inside
            // CloseScoreboardApi returns at the check above. It is set false only at construction.
            m_ClosingScoreboard = true;
            // This method neither clears m_oScoreboard nor detaches fields. Both happen in
            // m_oScoreboard_ScoreboardClosedFriend when the scoreboard reports that it closed.
            m_oScoreboard.CloseScoreboardApi();
        }



        // 
        // Allow all penalties to start allowed property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_AllPenaltiesStartAllowed
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_AllPenaltiesStartAllowed
        {
            // Returns the source stored by the setter, or null while detached.
            get
            {
                return _m_AllPenaltiesStartAllowed;
            }
            // Synchronized locks on this instance, so two threads swapping the source cannot
            // interleave the unsubscribe, store and subscribe steps.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate is built on every set. Delegate equality compares target and
                // method, so removing this new instance still detaches the one added by an earlier
                // set.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_AllPenaltiesStartAllowed_DataChanged);
                // Detach from the outgoing source first, so it can no longer reach
                // AllPenaltiesStartAllowedChanged through this object.
                if ((_m_AllPenaltiesStartAllowed != null))
                {
                    _m_AllPenaltiesStartAllowed.DataChanged -= hdler;
                }
                // Assigning null, as ScoreboardFieldsDetach does, stops here with no subscription
                // left.
                _m_AllPenaltiesStartAllowed = value;
                // Subscribe only when a real source was assigned. This keeps the invariant that
                // the stored source and the live subscription always match.
                if ((_m_AllPenaltiesStartAllowed != null))
                {
                    _m_AllPenaltiesStartAllowed.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field. It is written only through the property above, so subscription state
        /// follows it.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_AllPenaltiesStartAllowed;

        /// <summary>
        /// Event to notify when the AllPenaltiesStartAllowed property has changed.
        /// </summary>
        public event AllPenaltiesStartAllowedChangedEventHandler AllPenaltiesStartAllowedChanged
        {
            // The add and remove accessors are synchronized on this instance. Delegate.Combine
            // returns a new invocation list, so a raise that has already copied the old list is
            // unaffected.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                AllPenaltiesStartAllowedChangedEvent = (AllPenaltiesStartAllowedChangedEventHandler)System.Delegate.Combine(AllPenaltiesStartAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove of a handler that was never added leaves the list unchanged;
                // removing the last handler yields null.
                AllPenaltiesStartAllowedChangedEvent = (AllPenaltiesStartAllowedChangedEventHandler)System.Delegate.Remove(AllPenaltiesStartAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Subscriber list for the event. It is null while nobody is subscribed, which the raise
        /// method checks.
        /// </summary>
        private AllPenaltiesStartAllowedChangedEventHandler AllPenaltiesStartAllowedChangedEvent;

        /// <summary>
        /// Asks the scoreboard to start every penalty clock. It does not consult
        /// AllPenaltiesStartAllowed first.
        /// </summary>
        public void AllPenaltiesStart()
        {
            // Without a scoreboard the command is silently ignored.
            if ((m_oScoreboard == null))
            {
                return;
            }

            m_oScoreboard.AllPenaltiesStart();
        }

        /// <summary>
        /// Reports whether starting all penalties is currently permitted.
        /// </summary>
        public bool AllPenaltiesStartAllowed
        {
            get
            {
                // Once the scoreboard is gone, the action reads as not allowed.
                if ((m_oScoreboard == null))
                {
                    return false;
                }

                // Reads the scoreboard's CanStartAllPenalties each time. The private
                // m_AllPenaltiesStartAllowed property is used only to receive change
                // notifications.
                return m_oScoreboard.CanStartAllPenalties.Data;
            }
        }

        /// <summary>
        /// Change handler attached by the m_AllPenaltiesStartAllowed setter. NewData is the updated
        /// flag.
        /// </summary>
        private void m_AllPenaltiesStartAllowed_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            // The delegate is copied to a local, so a subscriber removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            AllPenaltiesStartAllowedChangedEventHandler TheEvent = AllPenaltiesStartAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Subscribers get this API object as sender, not the scoreboard source, and the
                // new flag wrapped in ActionAllowedChangedEventArgs.
                TheEvent(this, new ActionAllowedChangedEventArgs(NewData));
            }
        }


        // 
        // Allow all penalties to stop allowed property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_AllPenaltiesStopAllowed
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_AllPenaltiesStopAllowed
        {
            // Null until ScoreboardFieldsAttach runs and again after detach.
            get
            {
                return _m_AllPenaltiesStopAllowed;
            }
            // Same swap pattern as m_AllPenaltiesStartAllowed: synchronized, detach from the old
            // source, store, then attach to the new one.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler is rebuilt on each set. It still matches the one added earlier
                // because both wrap m_AllPenaltiesStopAllowed_DataChanged on this instance.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_AllPenaltiesStopAllowed_DataChanged);
                // The old source loses its link to this object before the reference is replaced.
                if ((_m_AllPenaltiesStopAllowed != null))
                {
                    _m_AllPenaltiesStopAllowed.DataChanged -= hdler;
                }
                // A null value leaves the property detached.
                _m_AllPenaltiesStopAllowed = value;
                if ((_m_AllPenaltiesStopAllowed != null))
                {
                    _m_AllPenaltiesStopAllowed.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field, written only by the property setter above.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_AllPenaltiesStopAllowed;

        /// <summary>
        /// Event to notify when the AllPenaltiesStopAllowed property has changed.
        /// </summary>
        public event AllPenaltiesStopAllowedChangedEventHandler AllPenaltiesStopAllowedChanged
        {
            // Synchronized accessors keep concurrent subscribe and unsubscribe calls from losing
            // each other's update.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                AllPenaltiesStopAllowedChangedEvent = (AllPenaltiesStopAllowedChangedEventHandler)System.Delegate.Combine(AllPenaltiesStopAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                AllPenaltiesStopAllowedChangedEvent = (AllPenaltiesStopAllowedChangedEventHandler)System.Delegate.Remove(AllPenaltiesStopAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when there are no subscribers.
        /// </summary>
        private AllPenaltiesStopAllowedChangedEventHandler AllPenaltiesStopAllowedChangedEvent;

        /// <summary>
        /// Forwards to the scoreboard's AllPenaltiesStop. It is a no-op without a scoreboard, and
        /// it does not check AllPenaltiesStopAllowed.
        /// </summary>
        public void AllPenaltiesStop()
        {
            if ((m_oScoreboard == null))
            {
                return;
            }

            m_oScoreboard.AllPenaltiesStop();
        }

        /// <summary>
        /// Reports whether stopping all penalties is currently permitted.
        /// </summary>
        public bool AllPenaltiesStopAllowed
        {
            get
            {
                // With no scoreboard the action reads as not allowed.
                if ((m_oScoreboard == null))
                {
                    return false;
                }

                // Live value of CanStopAllPenalties, read on every call rather than cached.
                return m_oScoreboard.CanStopAllPenalties.Data;
            }
        }

        /// <summary>
        /// Invoked by the CanStopAllPenalties source when its flag changes.
        /// </summary>
        private void m_AllPenaltiesStopAllowed_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            // A local copy of the subscriber list is taken before the null test, so the list
            // checked is the list invoked.
            AllPenaltiesStopAllowedChangedEventHandler TheEvent = AllPenaltiesStopAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // The flag passes through unchanged in ActionAllowedChangedEventArgs.
                TheEvent(this, new ActionAllowedChangedEventArgs(NewData));
            }
        }


        // 
        // All clocks start allowed property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_AllTimesStartAllowed
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_AllTimesStartAllowed
        {
            // Returns the currently watched source or null.
            get
            {
                return _m_AllTimesStartAllowed;
            }
            // Synchronized setter, so replacing the source is atomic with respect to other setters
            // on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The new delegate is equal to any earlier one for the same method and target,
                // which makes the -= below effective.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_AllTimesStartAllowed_DataChanged);
                // Unhook from the previous source before replacing it.
                if ((_m_AllTimesStartAllowed != null))
                {
                    _m_AllTimesStartAllowed.DataChanged -= hdler;
                }
                // Stores the new source; a null value leaves it unwatched.
                _m_AllTimesStartAllowed = value;
                // Hook the new source so its changes reach AllTimesStartAllowedChanged.
                if ((_m_AllTimesStartAllowed != null))
                {
                    _m_AllTimesStartAllowed.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_AllTimesStartAllowed.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_AllTimesStartAllowed;

        /// <summary>
        /// Event to notify when the AllTimesStartAllowed property has changed.
        /// </summary>
        public event AllTimesStartAllowedChangedEventHandler AllTimesStartAllowedChanged
        {
            // Add and remove run under the same instance lock as the property setters.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                AllTimesStartAllowedChangedEvent = (AllTimesStartAllowedChangedEventHandler)System.Delegate.Combine(AllTimesStartAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                AllTimesStartAllowedChangedEvent = (AllTimesStartAllowedChangedEventHandler)System.Delegate.Remove(AllTimesStartAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while there are no subscribers.
        /// </summary>
        private AllTimesStartAllowedChangedEventHandler AllTimesStartAllowedChangedEvent;

        /// <summary>
        /// Starts all clocks in the Scoreboard, if it is running
        /// </summary>
        public void AllTimesStart()
        {
            // Does nothing once the scoreboard has closed.
            if ((m_oScoreboard == null))
            {
                return;
            }

            // The scoreboard call is AllClocksStart. The API names use Times where the scoreboard
            // uses Clocks.
            m_oScoreboard.AllClocksStart();
        }

        /// <summary>
        /// Determines whether Starting the All Clocks is allowed
        /// </summary>
        public bool AllTimesStartAllowed
        {
            get
            {
                // No scoreboard means the action is reported as not allowed.
                if ((m_oScoreboard == null))
                {
                    return false;
                }

                // Reads CanStartAllClocks live; AllTimesStartAllowedChanged is fed from the same
                // source through m_AllTimesStartAllowed.
                return m_oScoreboard.CanStartAllClocks.Data;
            }
        }

        /// <summary>
        /// Runs when the scoreboard's all-clocks start permission changes.
        /// </summary>
        private void m_AllTimesStartAllowed_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            // A local copy avoids a race with a concurrent unsubscribe between test and call.
            AllTimesStartAllowedChangedEventHandler TheEvent = AllTimesStartAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Raised with this API as sender.
                TheEvent(this, new ActionAllowedChangedEventArgs(NewData));
            }
        }


        // 
        // All clocks stop allowed property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_AllTimesStopAllowed
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_AllTimesStopAllowed
        {
            // Null until attach and after detach.
            get
            {
                return _m_AllTimesStopAllowed;
            }
            // Synchronized so that attach and detach on different threads cannot overlap.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Rebuilt per set; equal by target and method to the delegate added previously.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_AllTimesStopAllowed_DataChanged);
                // Removes the handler from the outgoing source.
                if ((_m_AllTimesStopAllowed != null))
                {
                    _m_AllTimesStopAllowed.DataChanged -= hdler;
                }
                // A null assignment, as made during detach, ends with no subscription.
                _m_AllTimesStopAllowed = value;
                // Attaches to the incoming source when there is one.
                if ((_m_AllTimesStopAllowed != null))
                {
                    _m_AllTimesStopAllowed.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_AllTimesStopAllowed.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_AllTimesStopAllowed;

        /// <summary>
        /// Event to notify when the AllTimesStopAllowed property has changed.
        /// </summary>
        public event AllTimesStopAllowedChangedEventHandler AllTimesStopAllowedChanged
        {
            // Accessors are locked on this instance like the other events in this class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                AllTimesStopAllowedChangedEvent = (AllTimesStopAllowedChangedEventHandler)System.Delegate.Combine(AllTimesStopAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                AllTimesStopAllowedChangedEvent = (AllTimesStopAllowedChangedEventHandler)System.Delegate.Remove(AllTimesStopAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when unsubscribed.
        /// </summary>
        private AllTimesStopAllowedChangedEventHandler AllTimesStopAllowedChangedEvent;

        /// <summary>
        /// Stops all clocks in the Scoreboard, if it is running
        /// </summary>
        public void AllTimesStop()
        {
            // Ignored when there is no scoreboard.
            if ((m_oScoreboard == null))
            {
                return;
            }

            // The scoreboard call is AllClocksStop.
            m_oScoreboard.AllClocksStop();
        }

        /// <summary>
        /// Determines whether Stopping all Clocks is allowed
        /// </summary>
        public bool AllTimesStopAllowed
        {
            get
            {
                // Without a scoreboard the action reads as not allowed.
                if ((m_oScoreboard == null))
                {
                    return false;
                }

                // Live value of CanStopAllClocks at the moment of the call.
                return m_oScoreboard.CanStopAllClocks.Data;
            }
        }
        /// <summary>
        /// Fired by CanStopAllClocks when its value changes.
        /// </summary>
        private void m_AllTimesStopAllowed_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            // Copy first, then test and invoke, the same raise pattern used throughout this class.
            AllTimesStopAllowedChangedEventHandler TheEvent = AllTimesStopAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Passes the new flag to subscribers.
                TheEvent(this, new ActionAllowedChangedEventArgs(NewData));
            }
        }

        // 
        // Goal property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oGoal
        /// </summary>
        private MD.PossessionComponents.PossessionReadOnly m_oGoal
        {
            // The goal indicator source, typed as a possession source.
            get
            {
                return _m_oGoal;
            }
            // Synchronized so the source swap cannot interleave with another setter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler is typed on PossessionEnum because the goal indicator is stored as a
                // PossessionReadOnly source. Conversion to GoalEnum happens in
                // m_oGoal_DataChanged.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<MD.PossessionComponents.Possession.PossessionEnum>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<MD.PossessionComponents.Possession.PossessionEnum>.DataChangedEventHandler(m_oGoal_DataChanged);
                // Detach from the old goal source before replacing it.
                if ((_m_oGoal != null))
                {
                    _m_oGoal.DataChanged -= hdler;
                }
                // A null value leaves no goal source watched.
                _m_oGoal = value;
                // Attach to the new source so GoalChanged fires on its changes.
                if ((_m_oGoal != null))
                {
                    _m_oGoal.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oGoal.
        /// </summary>
        private MD.PossessionComponents.PossessionReadOnly _m_oGoal;

        /// <summary>
        /// Converts a GoalEnum to a PossessionEnum
        /// </summary>
        private MD.PossessionComponents.Possession.PossessionEnum GoalEnumToPossessionEnum(GoalEnum GoalValue)
        {
            // Team1 and Team2 map by name. Every other value, including None and an out-of-range
            // cast such as (GoalEnum)7, becomes PossessionEnum.None.
            switch (GoalValue)
            {
                case GoalEnum.Team1:
                    return MD.PossessionComponents.Possession.PossessionEnum.Team1;

                case GoalEnum.Team2:
                    return MD.PossessionComponents.Possession.PossessionEnum.Team2;

                default:
                    return MD.PossessionComponents.Possession.PossessionEnum.None;
            }
        }

        /// <summary>
        /// Converts a PossessionEnum to a GoalEnum 
        /// </summary>
        private GoalEnum PossessionEnumToGoalEnum(MD.PossessionComponents.Possession.PossessionEnum PossessionValue)
        {
            // Inverse of GoalEnumToPossessionEnum. Any PossessionEnum other than Team1 or Team2
            // becomes GoalEnum.None, so Team2 round-trips to Team2 and an unlisted value comes
            // back as None.
            switch (PossessionValue)
            {
                case MD.PossessionComponents.Possession.PossessionEnum.Team1:
                    return GoalEnum.Team1;

                case MD.PossessionComponents.Possession.PossessionEnum.Team2:
                    return GoalEnum.Team2;

                // The default branch keeps the result inside GoalEnum's three values whatever the
                // input.
                default:
                    return GoalEnum.None;
            }
        }

        /// <summary>
        /// The GoalEnum for this API.
        /// </summary>
        public enum GoalEnum
        {
            /// <summary>
            /// Explicit values 0, 1 and 2. None is also what a default GoalEnum holds.
            /// </summary>
            None = 0,
            Team1 = 1,
            Team2 = 2
        }

        /// <summary>
        /// Event that fires when the Goal has changed
        /// </summary>
        public event GoalChangedEventHandler GoalChanged
        {
            // Locked add accessor, as with every event in this class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                GoalChangedEvent = (GoalChangedEventHandler)System.Delegate.Combine(GoalChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                GoalChangedEvent = (GoalChangedEventHandler)System.Delegate.Remove(GoalChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when nobody subscribes to GoalChanged.
        /// </summary>
        private GoalChangedEventHandler GoalChangedEvent;

        /// <summary>
        /// Gets or sets the possession light using GoalEnum type.
        /// </summary>
        public GoalEnum GoalRaw
        {
            // Reads the scoreboard's current Goal data through the conversion.
            get
            {
                if ((m_oScoreboard == null))
                {
                    // With no scoreboard the goal reads as None.
                    return GoalEnum.None;
                }
                // Example: a Goal source holding PossessionEnum.Team1 reads back as
                // GoalEnum.Team1.
                return PossessionEnumToGoalEnum(m_oScoreboard.Goal.Data);
            }
            set
            {
                // Writes are dropped when there is no scoreboard.
                if ((m_oScoreboard == null))
                {
                    return;
                }
                // Example: GoalEnum.Team2 becomes GoalSet(PossessionEnum.Team2). This setter
                // raises no event itself; GoalChanged comes only from m_oGoal_DataChanged.
                m_oScoreboard.GoalSet(GoalEnumToPossessionEnum(value));
            }
        }

        /// <summary>
        /// Runs when the watched goal source reports new data.
        /// </summary>
        private void m_oGoal_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<MD.PossessionComponents.Possession.PossessionEnum> sender, MD.PossessionComponents.Possession.PossessionEnum NewData)
        {
            // Local copy so the list tested and the list invoked are the same.
            GoalChangedEventHandler TheEvent = GoalChangedEvent;
            if ((TheEvent != null))
            {
                // The new value is converted before raising, so subscribers only ever see GoalEnum
                // values.
                TheEvent(this, new GoalChangedEventArgs(PossessionEnumToGoalEnum(NewData)));
            }
        }

        /// <summary>
        /// The package of info for a change in the Goal.
        /// </summary>
        public class GoalChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Set once in the constructor and exposed read-only through NewGoal, so the args
            /// cannot change after creation.
            /// </summary>
            private GoalEnum m_oGoal;

            public GoalChangedEventArgs(GoalEnum NewGoal)
            {
                // Stores the converted goal value carried by the event.
                m_oGoal = NewGoal;
            }

            public GoalEnum NewGoal
            {
                get
                {
                    return m_oGoal;
                }
            }
        }

        /// <summary>
        /// Delegate for the GoalChanged event
        /// </summary>
        public delegate void GoalChangedEventHandler(object sender, GoalChangedEventArgs e);


        // 
        // Scoreboard Closed Event handling
        // 

        /// <summary>
        /// The Scoreboard instance watched by this API
        /// </summary>
        private HockeyScoreboardPro m_oScoreboard
        {
            // The scoreboard reference every public member tests for null.
            get
            {
                return _m_oScoreboard;
            }
            // Synchronized so that attach and the clearing done by the close handler cannot
            // overlap.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The ScoreboardClosedFriend handler is recreated on each set. Equality by target
                // and method lets the -= below detach the earlier one.
                HockeyScoreboardPro.ScoreboardClosedFriendEventHandler hdler = new HockeyScoreboardPro.ScoreboardClosedFriendEventHandler(m_oScoreboard_ScoreboardClosedFriend);
                // Unhook from the previous scoreboard's close notification.
                if ((_m_oScoreboard != null))
                {
                    _m_oScoreboard.ScoreboardClosedFriend -= hdler;
                }
                // Setting null from the close handler unsubscribes, so the same instance's close
                // notification is not handled again.
                _m_oScoreboard = value;
                // Only a real scoreboard gets the close handler attached.
                if ((_m_oScoreboard != null))
                {
                    _m_oScoreboard.ScoreboardClosedFriend += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field. Null means no scoreboard, which every public member treats as the closed
        /// state.
        /// </summary>
        private HockeyScoreboardPro _m_oScoreboard;
        /// <summary>
        /// Set true by CloseScoreboard to block repeat requests. It is false from construction
        /// otherwise.
        /// </summary>
        private bool m_ClosingScoreboard = false;

        /// <summary>
        /// Event to notify that the Scoreboard was closed.
        /// </summary>
        public event ScoreboardClosedEventHandler ScoreboardClosed
        {
            // Subscribers added here learn that the scoreboard is gone.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ScoreboardClosedEvent = (ScoreboardClosedEventHandler)System.Delegate.Combine(ScoreboardClosedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ScoreboardClosedEvent = (ScoreboardClosedEventHandler)System.Delegate.Remove(ScoreboardClosedEvent, value);
            }
        }
        /// <summary>
        /// Null when nobody is subscribed to ScoreboardClosed.
        /// </summary>
        private ScoreboardClosedEventHandler ScoreboardClosedEvent;

        /// <summary>
        /// Called when the Scoreboard is closing
        /// </summary>
        private void m_oScoreboard_ScoreboardClosedFriend(object sender, System.EventArgs e)
        {
            // Detach first, so no forwarded event fires from the scoreboard's sources during or
            // after teardown. This also disposes both penalty watchers.
            ScoreboardFieldsDetach();

            // Clearing the reference makes ScoreboardRunning false and turns every API member into
            // its default before subscribers run. The setter also removes this very handler.
            m_oScoreboard = null;
            // The usual local copy before the null test.
            ScoreboardClosedEventHandler TheEvent = ScoreboardClosedEvent;
            if ((TheEvent != null))
            {
                // ScoreboardClosed is raised last, so handlers that query this API already see the
                // closed state.
                TheEvent(this, new ScoreboardClosedEventArgs());
            }
        }

        /// <summary>
        /// Hooks up the watched fields to the Scoreboard's sources and controllers
        /// </summary>
        private void ScoreboardFieldsAttach()
        {
            // Each assignment runs a property setter that subscribes the matching handler. This
            // needs a non-null m_oScoreboard, which the constructor checks before calling.
            m_oPeriodTime = m_oScoreboard.PeriodTime;
            m_oPeriodTimeFormatted = m_oScoreboard.PeriodTimeFormatted;
            // The period number and the team counters below are number controllers, watched for
            // ValueChanged.
            m_oPeriodController = m_oScoreboard.PeriodController;
            m_oShotClockTime = m_oScoreboard.ShotClockTime;
            m_oShotClockTimeFormatted = m_oScoreboard.ShotClockTimeFormatted;
            m_oTeam1ScoreController = m_oScoreboard.Team1ScoreController;
            m_oTeam2ScoreController = m_oScoreboard.Team2ScoreController;
            m_oTeam1ShotsOnGoalController = m_oScoreboard.Team1ShotsOnGoalController;
            m_oTeam2ShotsOnGoalController = m_oScoreboard.Team2ShotsOnGoalController;
            // The goal source is watched so GoalChanged can be forwarded.
            m_oGoal = m_oScoreboard.Goal;
            m_oTeam1FoulsController = m_oScoreboard.Team1FoulsController;
            m_oTeam2FoulsController = m_oScoreboard.Team2FoulsController;
            // The Can sources feed the AllowedChanged events; the public Allowed getters read the
            // scoreboard directly.
            m_AllTimesStartAllowed = m_oScoreboard.CanStartAllClocks;
            m_AllTimesStopAllowed = m_oScoreboard.CanStopAllClocks;
            m_PeriodTimeStartAllowed = m_oScoreboard.CanStartMainClock;
            m_PeriodTimeStopAllowed = m_oScoreboard.CanStopMainClock;
            m_PeriodTimeResetAllowed = m_oScoreboard.CanResetMainClock;
            // Penalty-wide permissions follow the same pattern as the clock permissions.
            m_AllPenaltiesStartAllowed = m_oScoreboard.CanStartAllPenalties;
            m_AllPenaltiesStopAllowed = m_oScoreboard.CanStopAllPenalties;
            // The list controller is stored first, which subscribes the add, move and remove
            // forwarding for team 1.
            m_oTeam1Penalties = m_oScoreboard.Team1PenaltiesController;
            // The watcher is built from the same controller and hooks each existing penalty's own
            // sources. Assigning it subscribes this API to the watcher's six events.
            m_oTeam1PenaltiesWatcher = new PenaltyListControllerWatcher(m_oTeam1Penalties);
            // Team 2 gets the same pair: list controller first, then its watcher.
            m_oTeam2Penalties = m_oScoreboard.Team2PenaltiesController;
            // Separate watcher per team, so the index in each event refers to that team's list.
            m_oTeam2PenaltiesWatcher = new PenaltyListControllerWatcher(m_oTeam2Penalties);
        }

        /// <summary>
        /// Releases the watched fields from the Scoreboard's sources and controllers
        /// </summary>
        private void ScoreboardFieldsDetach()
        {
            // Assigning null through each setter removes this object's handlers from the old
            // sources. Writing the backing fields directly would skip that unsubscribe.
            m_oPeriodTime = null;
            m_oPeriodTimeFormatted = null;
            m_oPeriodController = null;
            m_oShotClockTime = null;
            m_oShotClockTimeFormatted = null;
            m_oTeam1ScoreController = null;
            m_oTeam2ScoreController = null;
            m_oTeam1ShotsOnGoalController = null;
            m_oTeam2ShotsOnGoalController = null;
            // Nulling the goal property unhooks m_oGoal_DataChanged.
            m_oGoal = null;
            m_oTeam1FoulsController = null;
            m_oTeam2FoulsController = null;
            // The permission sources are released in the same way, so no AllowedChanged event can
            // fire afterwards.
            m_AllTimesStartAllowed = null;
            m_AllTimesStopAllowed = null;
            m_PeriodTimeStartAllowed = null;
            m_PeriodTimeStopAllowed = null;
            m_PeriodTimeResetAllowed = null;
            m_AllPenaltiesStartAllowed = null;
            m_AllPenaltiesStopAllowed = null;
            // Stops forwarding add, move and remove for team 1.
            m_oTeam1Penalties = null;
            // The watcher may already be null if detach runs when attach never completed.
            if (m_oTeam1PenaltiesWatcher != null)
            {
                // Dispose detaches the watcher from its list controller and from every penalty's
                // sources before the property is cleared.
                m_oTeam1PenaltiesWatcher.Dispose();
            }
            // Nulling the property then removes this API's six handlers from the disposed watcher.
            m_oTeam1PenaltiesWatcher = null;
            // Team 2 follows the same order: list controller, then dispose, then clear the
            // watcher.
            m_oTeam2Penalties = null;
            if (m_oTeam2PenaltiesWatcher != null)
            {
                // Releases every per-penalty subscription held for team 2.
                m_oTeam2PenaltiesWatcher.Dispose();
            }
            // Removes this API's handlers from the team 2 watcher.
            m_oTeam2PenaltiesWatcher = null;
        }

        /// <summary>
        /// Indicates whether the Scoreboard is running
        /// </summary>
        public bool ScoreboardRunning
        {
            get
            {
                // True from construction with a non-null scoreboard until the close notification
                // clears it.
                return !(m_oScoreboard == null);
            }
        }

        /// <summary>
        /// Starts a new game in the Scoreboard, if it is running
        /// </summary>
        public void NewGame()
        {
            // A closed or missing scoreboard ignores the request.
            if (m_oScoreboard == null)
            {
                return;
            }
            // Delegates entirely to the scoreboard; counters, clocks and penalties change only as
            // it decides, reaching subscribers through the watched sources.
            m_oScoreboard.NewGame();
        }

        // 
        // Period number property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oPeriodController
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController m_oPeriodController
        {
            // The watched period controller or null.
            get
            {
                return _m_oPeriodController;
            }
            // Synchronized swap of the period controller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Number controllers raise ValueChanged with ValueChangedEventArgs, handled by
                // m_oPeriodController_ValueChanged.
                MD.NumberComponents.INumberSource.ValueChangedEventHandler hdler = new MD.NumberComponents.INumberSource.ValueChangedEventHandler(m_oPeriodController_ValueChanged);
                // Unhook from the previous controller first.
                if ((_m_oPeriodController != null))
                {
                    _m_oPeriodController.ValueChanged -= hdler;
                }
                // A null value leaves the period unwatched.
                _m_oPeriodController = value;
                // Hook the new controller so PeriodChanged fires on its changes.
                if ((_m_oPeriodController != null))
                {
                    _m_oPeriodController.ValueChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oPeriodController.
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController _m_oPeriodController;

        /// <summary>
        /// Event to notify when the Period changes.
        /// </summary>
        public event PeriodChangedEventHandler PeriodChanged
        {
            // Locked add, consistent with the rest of the class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                PeriodChangedEvent = (PeriodChangedEventHandler)System.Delegate.Combine(PeriodChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                PeriodChangedEvent = (PeriodChangedEventHandler)System.Delegate.Remove(PeriodChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when PeriodChanged has no subscribers.
        /// </summary>
        private PeriodChangedEventHandler PeriodChangedEvent;

        /// <summary>
        /// Gets or sets the value of the Period.
        /// </summary>
        public NumberState PeriodRaw
        {
            get
            {
                // Without a scoreboard the period reads as empty with Value 1, whereas the team
                // counters default to empty with 0.
                if ((m_oScoreboard == null))
                {
                    return new NumberState(true, 1L);
                }

                // A snapshot: NumberState copies IsEmpty and Value now and does not track later
                // changes.
                return new NumberState(m_oScoreboard.PeriodController);
            }
            set
            {
                // Writes are ignored once the scoreboard has closed.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // An empty NumberState clears the period, otherwise its Value is written. A null
                // value is ignored by NumberStateToController.
                NumberStateToController(value, m_oScoreboard.PeriodController);
            }
        }

        /// <summary>
        /// Periods property as a formatted string
        /// </summary>
        /// <value>The formatted string for the State of the Period</value>
        public string PeriodFormatted
        {
            get
            {
                // No scoreboard gives an empty string rather than null.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // The text is returned exactly as the scoreboard provides it, untrimmed, unlike
                // the clock strings.
                return m_oScoreboard.PeriodFormatted.Data;
            }
        }

        /// <summary>
        /// Called by the period controller on every value change.
        /// </summary>
        private void m_oPeriodController_ValueChanged(MD.NumberComponents.INumberSource sender, MD.NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Local copy guards against a concurrent unsubscribe.
            PeriodChangedEventHandler TheEvent = PeriodChangedEvent;
            if ((TheEvent != null))
            {
                // The scoreboard's args become NumberChangedEventArgs, whose NewState is built
                // from e.NewState.
                TheEvent(this, new NumberChangedEventArgs(e));
            }
        }


        // 
        // CanStartPeriodTime property 
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_PeriodTimeStartAllowed
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_PeriodTimeStartAllowed
        {
            // The watched main-clock start permission or null.
            get
            {
                return _m_PeriodTimeStartAllowed;
            }
            // Synchronized swap of the start-permission source.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Delegate equality by method and target lets this freshly built handler remove
                // the earlier one.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_PeriodTimeStartAllowed_DataChanged);
                // Detach from the old permission source.
                if ((_m_PeriodTimeStartAllowed != null))
                {
                    _m_PeriodTimeStartAllowed.DataChanged -= hdler;
                }
                // Null leaves the permission unwatched.
                _m_PeriodTimeStartAllowed = value;
                // Attach to the new source so PeriodTimeStartAllowedChanged fires.
                if ((_m_PeriodTimeStartAllowed != null))
                {
                    _m_PeriodTimeStartAllowed.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_PeriodTimeStartAllowed.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_PeriodTimeStartAllowed;

        /// <summary>
        /// Event to notify when the PeriodTimeStartAllowed property has changed.
        /// </summary>
        public event PeriodTimeStartAllowedChangedEventHandler PeriodTimeStartAllowedChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                PeriodTimeStartAllowedChangedEvent = (PeriodTimeStartAllowedChangedEventHandler)System.Delegate.Combine(PeriodTimeStartAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                PeriodTimeStartAllowedChangedEvent = (PeriodTimeStartAllowedChangedEventHandler)System.Delegate.Remove(PeriodTimeStartAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while there are no subscribers.
        /// </summary>
        private PeriodTimeStartAllowedChangedEventHandler PeriodTimeStartAllowedChangedEvent;

        /// <summary>
        /// Starts the Period Time, if it is running
        /// </summary>
        public void PeriodTimeStart()
        {
            // Nothing happens when the scoreboard is gone.
            if ((m_oScoreboard == null))
            {
                return;
            }

            // Starts the main clock through PeriodTimeController directly. Unlike the penalty
            // commands, it does not test CanStartMainClock first; callers that need that rule read
            // PeriodTimeStartAllowed.
            m_oScoreboard.PeriodTimeController.StartRunning();
        }

        /// <summary>
        /// Determines whether Starting the Period is allowed
        /// </summary>
        public bool PeriodTimeStartAllowed
        {
            get
            {
                // No scoreboard means the start is reported as not allowed.
                if ((m_oScoreboard == null))
                {
                    return false;
                }

                // CanStartMainClock backs both this getter and, through m_PeriodTimeStartAllowed,
                // the change event.
                return m_oScoreboard.CanStartMainClock.Data;
            }
        }

        /// <summary>
        /// Runs when the main-clock start permission changes.
        /// </summary>
        private void m_PeriodTimeStartAllowed_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            // Copy, test, invoke: the standard raise sequence here.
            PeriodTimeStartAllowedChangedEventHandler TheEvent = PeriodTimeStartAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Subscribers receive the new permission in ActionAllowedChangedEventArgs.
                TheEvent(this, new ActionAllowedChangedEventArgs(NewData));
            }
        }


        // 
        // CanStopMainClock property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_PeriodTimeStopAllowed
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_PeriodTimeStopAllowed
        {
            // The watched stop-permission source or null.
            get
            {
                return _m_PeriodTimeStopAllowed;
            }
            // Same synchronized detach-store-attach sequence as the start permission.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Handler rebuilt per set; it is removable because delegates compare by method and
                // target.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_PeriodTimeStopAllowed_DataChanged);
                // Drop the old source's subscription.
                if ((_m_PeriodTimeStopAllowed != null))
                {
                    _m_PeriodTimeStopAllowed.DataChanged -= hdler;
                }
                // Null assignment from detach ends here.
                _m_PeriodTimeStopAllowed = value;
                // Subscribe to the new stop-permission source.
                if ((_m_PeriodTimeStopAllowed != null))
                {
                    _m_PeriodTimeStopAllowed.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_PeriodTimeStopAllowed.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_PeriodTimeStopAllowed;

        /// <summary>
        /// Event to notify when the PeriodTimeStopAllowed property has changed.
        /// </summary>
        public event PeriodTimeStopAllowedChangedEventHandler PeriodTimeStopAllowedChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                PeriodTimeStopAllowedChangedEvent = (PeriodTimeStopAllowedChangedEventHandler)System.Delegate.Combine(PeriodTimeStopAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                PeriodTimeStopAllowedChangedEvent = (PeriodTimeStopAllowedChangedEventHandler)System.Delegate.Remove(PeriodTimeStopAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when there are no subscribers.
        /// </summary>
        private PeriodTimeStopAllowedChangedEventHandler PeriodTimeStopAllowedChangedEvent;

        /// <summary>
        /// Stops the Period Time, if it is running
        /// </summary>
        public void PeriodTimeStop()
        {
            // A closed scoreboard ignores the stop.
            if ((m_oScoreboard == null))
            {
                return;
            }

            // Stops the main clock via its controller without consulting CanStopMainClock.
            m_oScoreboard.PeriodTimeController.StopRunning();
        }

        /// <summary>
        /// Determine whether Stopping the Period is allowed
        /// </summary>
        public bool PeriodTimeStopAllowed
        {
            get
            {
                // Reports false after the scoreboard closes.
                if ((m_oScoreboard == null))
                {
                    return false;
                }

                // Live CanStopMainClock value.
                return m_oScoreboard.CanStopMainClock.Data;
            }
        }

        /// <summary>
        /// Runs when the stop permission changes.
        /// </summary>
        private void m_PeriodTimeStopAllowed_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            // Local copy before testing and invoking.
            PeriodTimeStopAllowedChangedEventHandler TheEvent = PeriodTimeStopAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards the new permission with this API as sender.
                TheEvent(this, new ActionAllowedChangedEventArgs(NewData));
            }
        }


        // 
        // PeriodTime property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oPeriodTime
        /// </summary>
        private MD.TimeComponents.ClockReadOnly m_oPeriodTime
        {
            // The watched period clock or null.
            get
            {
                return _m_oPeriodTime;
            }
            // Synchronized so both handler pairs are swapped as one step.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Two handlers: running changes feed PeriodTimeRunningChanged, and reaching the
                // count-to time feeds PeriodTimeExpired.
                MD.TimeComponents.IClockSource.RunningChangedEventHandler runninghdlr = new MD.TimeComponents.IClockSource.RunningChangedEventHandler(m_oPeriodTime_RunningChanged);
                MD.TimeComponents.IClockSource.CountToTimeReachedEventHandler counthdlr = new MD.TimeComponents.IClockSource.CountToTimeReachedEventHandler(m_oPeriodTime_CountToTimeReached);
                // Both handlers leave the old clock together, keeping the pair in step.
                if ((_m_oPeriodTime != null))
                {
                    _m_oPeriodTime.RunningChanged -= runninghdlr;
                    _m_oPeriodTime.CountToTimeReached -= counthdlr;
                }
                // A null value, as from detach, leaves the clock unwatched.
                _m_oPeriodTime = value;
                // Both handlers join the new clock together.
                if ((_m_oPeriodTime != null))
                {
                    _m_oPeriodTime.RunningChanged += runninghdlr;
                    _m_oPeriodTime.CountToTimeReached += counthdlr;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oPeriodTime.
        /// </summary>
        private MD.TimeComponents.ClockReadOnly _m_oPeriodTime;

        /// <summary>
        /// ReadOnlyGeneric for m_oPeriodTimeFormatted
        /// </summary>
        private MD.StringComponents.StringReadOnly m_oPeriodTimeFormatted
        {
            // The watched formatted period-time string source or null.
            get
            {
                return _m_oPeriodTimeFormatted;
            }
            // Synchronized swap of the formatted-string source.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // String sources use the generic DataChanged event with the new text as data.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler(m_oPeriodTimeFormatted_DataChanged);
                // Unhook from the old string source.
                if ((_m_oPeriodTimeFormatted != null))
                {
                    _m_oPeriodTimeFormatted.DataChanged -= hdler;
                }
                // Store the new source; null leaves none watched.
                _m_oPeriodTimeFormatted = value;
                // Hook the new source so PeriodTimeFormattedChanged fires.
                if ((_m_oPeriodTimeFormatted != null))
                {
                    _m_oPeriodTimeFormatted.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oPeriodTimeFormatted.
        /// </summary>
        private MD.StringComponents.StringReadOnly _m_oPeriodTimeFormatted;

        /// <summary>
        /// Event to notify when the PeriodTimeRunning changes.
        /// </summary>
        public event PeriodTimeRunningChangedEventHandler PeriodTimeRunningChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                PeriodTimeRunningChangedEvent = (PeriodTimeRunningChangedEventHandler)System.Delegate.Combine(PeriodTimeRunningChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                PeriodTimeRunningChangedEvent = (PeriodTimeRunningChangedEventHandler)System.Delegate.Remove(PeriodTimeRunningChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when no one listens for running changes.
        /// </summary>
        private PeriodTimeRunningChangedEventHandler PeriodTimeRunningChangedEvent;

        /// <summary>
        /// Event to notify when the PeriodTime hits zero.
        /// </summary>
        public event PeriodTimeExpiredEventHandler PeriodTimeExpired
        {
            // Subscribers here learn that the period clock reached its target while running.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                PeriodTimeExpiredEvent = (PeriodTimeExpiredEventHandler)System.Delegate.Combine(PeriodTimeExpiredEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                PeriodTimeExpiredEvent = (PeriodTimeExpiredEventHandler)System.Delegate.Remove(PeriodTimeExpiredEvent, value);
            }
        }
        /// <summary>
        /// Null when nobody subscribes to PeriodTimeExpired.
        /// </summary>
        private PeriodTimeExpiredEventHandler PeriodTimeExpiredEvent;

        /// <summary>
        /// Event to notify when the PeriodTime string has changed.
        /// </summary>
        public event PeriodTimeFormattedChangedEventHandler PeriodTimeFormattedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                PeriodTimeFormattedChangedEvent = (PeriodTimeFormattedChangedEventHandler)System.Delegate.Combine(PeriodTimeFormattedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                PeriodTimeFormattedChangedEvent = (PeriodTimeFormattedChangedEventHandler)System.Delegate.Remove(PeriodTimeFormattedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when nobody subscribes to PeriodTimeFormattedChanged.
        /// </summary>
        private PeriodTimeFormattedChangedEventHandler PeriodTimeFormattedChangedEvent;

        /// <summary>
        /// Gets or sets the value of the PeriodTime, using the TimeSpan structure
        /// </summary>
        public System.TimeSpan PeriodTimeRaw
        {
            get
            {
                // Without a scoreboard the time reads as zero.
                if ((m_oScoreboard == null))
                {
                    return System.TimeSpan.Zero;
                }
                // Returns LastTickTime of the PeriodTime source. There is no empty state here,
                // unlike ShotClockTimeRaw.
                return m_oScoreboard.PeriodTime.LastTickTime;
            }
            set
            {
                // Writes are dropped when the scoreboard has closed.
                if ((m_oScoreboard == null))
                {
                    return;
                }
                // Writes go through PeriodTimeController while the getter reads the PeriodTime
                // source, so the two sides use different objects of the scoreboard.
                m_oScoreboard.PeriodTimeController.SetTime(value);
            }
        }

        /// <summary>
        /// PeriodTime property as a formatted string.
        /// </summary>
        /// <value>The formatted string for the Length of the PeriodTime</value>
        public string PeriodTimeFormatted
        {
            get
            {
                // No scoreboard yields an empty string.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Visual Basic Strings.Trim removes surrounding spaces, so any padding in the
                // display text does not reach callers of this getter.
                return Microsoft.VisualBasic.Strings.Trim(m_oScoreboard.PeriodTimeFormatted.Data);
            }
        }

        /// <summary>
        /// Raised when the period clock reaches its count-to time. NewTime and the count direction
        /// are not used here.
        /// </summary>
        private void m_oPeriodTime_CountToTimeReached(MD.TimeComponents.IClockSource source, System.TimeSpan NewTime, MD.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            // only call the event if the Clock was already running when the Time hit zero
            if (!WasRunning)
            {
                // A clock that was stopped when the time was reached produces no
                // PeriodTimeExpired.
                return;
            }
            // Local copy before the null test.
            PeriodTimeExpiredEventHandler TheEvent = PeriodTimeExpiredEvent;
            if ((TheEvent != null))
            {
                // ClockExpiredEventArgs carries no data; the event itself identifies the period
                // clock.
                TheEvent(this, new ClockExpiredEventArgs());
            }
        }
        /// <summary>
        /// Runs whenever the period clock starts or stops.
        /// </summary>
        private void m_oPeriodTime_RunningChanged(MD.TimeComponents.IClockSource sender, bool NewRunning)
        {
            // The usual local-copy raise.
            PeriodTimeRunningChangedEventHandler TheEvent = PeriodTimeRunningChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards the new running flag as ClockRunningChangedEventArgs.Running.
                TheEvent(this, new ClockRunningChangedEventArgs(NewRunning));
            }
        }
        /// <summary>
        /// Runs when the formatted period-time text changes.
        /// </summary>
        private void m_oPeriodTimeFormatted_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<string> sender, string NewData)
        {
            // Copy before testing, as elsewhere.
            PeriodTimeFormattedChangedEventHandler TheEvent = PeriodTimeFormattedChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards the untrimmed text from the source. PeriodTimeFormatted trims, but this
                // event does not.
                TheEvent(this, new ClockFormattedChangedEventArgs(NewData));
            }
        }

        // 
        // Reset Main Clock status property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_PeriodTimeResetAllowed
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_PeriodTimeResetAllowed
        {
            // The watched reset-permission source or null.
            get
            {
                return _m_PeriodTimeResetAllowed;
            }
            // Synchronized swap of the reset-permission source.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Rebuilt handler; it still equals the earlier one for removal purposes.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_PeriodTimeResetAllowed_DataChanged);
                // Unhook from the old reset-permission source.
                if ((_m_PeriodTimeResetAllowed != null))
                {
                    _m_PeriodTimeResetAllowed.DataChanged -= hdler;
                }
                // Null leaves the reset permission unwatched.
                _m_PeriodTimeResetAllowed = value;
                // Hook the new source so PeriodTimeResetAllowedChanged fires.
                if ((_m_PeriodTimeResetAllowed != null))
                {
                    _m_PeriodTimeResetAllowed.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_PeriodTimeResetAllowed.
        /// </summary>
        private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_PeriodTimeResetAllowed;

        /// <summary>
        /// Event to notify when the PeriodTimeResetAllowed property has changed.
        /// </summary>
        public event PeriodTimeResetAllowedChangedEventHandler PeriodTimeResetAllowedChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                PeriodTimeResetAllowedChangedEvent = (PeriodTimeResetAllowedChangedEventHandler)System.Delegate.Combine(PeriodTimeResetAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                PeriodTimeResetAllowedChangedEvent = (PeriodTimeResetAllowedChangedEventHandler)System.Delegate.Remove(PeriodTimeResetAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when nobody listens for reset-permission changes.
        /// </summary>
        private PeriodTimeResetAllowedChangedEventHandler PeriodTimeResetAllowedChangedEvent;

        /// <summary>
        /// Resets the Period Time, if the Scoreboard is running
        /// </summary>
        public void PeriodTimeReset()
        {
            // Ignored once the scoreboard has closed.
            if ((m_oScoreboard == null))
            {
                return;
            }
            // Reset goes through the scoreboard's PeriodTimeReset, not through the clock
            // controller as start and stop do.
            m_oScoreboard.PeriodTimeReset();
        }

        /// <summary>
        /// Indicates if Reset Period Time button is enabled
        /// </summary>
        public bool PeriodTimeResetAllowed
        {
            get
            {
                // No scoreboard means reset is reported as not allowed.
                if ((m_oScoreboard == null))
                {
                    return false;
                }
                // Live CanResetMainClock value.
                return m_oScoreboard.CanResetMainClock.Data;
            }
        }

        /// <summary>
        /// Runs when the reset permission changes.
        /// </summary>
        private void m_PeriodTimeResetAllowed_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
        {
            // Copy, test, invoke.
            PeriodTimeResetAllowedChangedEventHandler TheEvent = PeriodTimeResetAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards the new permission to subscribers.
                TheEvent(this, new ActionAllowedChangedEventArgs(NewData));
            }
        }

        /// <summary>
        /// Delegate for the PeriodTimeRunningChanged event
        /// </summary>
        public delegate void PeriodTimeRunningChangedEventHandler(object sender, ClockRunningChangedEventArgs e);
        /// <summary>
        /// Delegate for the PeriodTimeFormattedChange event
        /// </summary>
        public delegate void PeriodTimeFormattedChangedEventHandler(object sender, ClockFormattedChangedEventArgs e);
        /// <summary>
        /// Delegate for the PeriodTimeExpired event
        /// </summary>
        public delegate void PeriodTimeExpiredEventHandler(object sender, ClockExpiredEventArgs e);

        // 
        // ShotClock property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oShotClockTime
        /// </summary>
        private MD.TimeComponents.ClockReadOnly m_oShotClockTime
        {
            // The watched shot clock or null.
            get
            {
                return _m_oShotClockTime;
            }
            // Synchronized so both shot-clock handlers are swapped together.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Running changes feed ShotClockTimeRunningChanged; reaching the count-to time
                // feeds ShotClockTimeExpired.
                MD.TimeComponents.IClockSource.RunningChangedEventHandler runninghdlr = new MD.TimeComponents.IClockSource.RunningChangedEventHandler(m_oShotClockTime_RunningChanged);
                MD.TimeComponents.IClockSource.CountToTimeReachedEventHandler counthdlr = new MD.TimeComponents.IClockSource.CountToTimeReachedEventHandler(m_oShotClockTime_CountToTimeReached);
                // Both handlers leave the outgoing shot clock.
                if ((_m_oShotClockTime != null))
                {
                    _m_oShotClockTime.RunningChanged -= runninghdlr;
                    _m_oShotClockTime.CountToTimeReached -= counthdlr;
                }
                // A null value leaves the shot clock unwatched.
                _m_oShotClockTime = value;
                // Both handlers attach to the incoming shot clock.
                if ((_m_oShotClockTime != null))
                {
                    _m_oShotClockTime.RunningChanged += runninghdlr;
                    _m_oShotClockTime.CountToTimeReached += counthdlr;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oShotClockTime.
        /// </summary>
        private MD.TimeComponents.ClockReadOnly _m_oShotClockTime;

        /// <summary>
        /// ReadOnlyGeneric for m_oShotClockTimeFormatted
        /// </summary>
        private MD.StringComponents.StringReadOnly m_oShotClockTimeFormatted
        {
            // The watched formatted shot-clock text source or null.
            get
            {
                return _m_oShotClockTimeFormatted;
            }
            // Synchronized swap of the formatted shot-clock source.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Text changes arrive through the generic DataChanged event.
                MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler(m_oShotClockTimeFormatted_DataChanged);
                // Unhook from the previous text source.
                if ((_m_oShotClockTimeFormatted != null))
                {
                    _m_oShotClockTimeFormatted.DataChanged -= hdler;
                }
                // Null assignment from detach stops here.
                _m_oShotClockTimeFormatted = value;
                // Hook the new text source.
                if ((_m_oShotClockTimeFormatted != null))
                {
                    _m_oShotClockTimeFormatted.DataChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oShotClockTimeFormatted.
        /// </summary>
        private MD.StringComponents.StringReadOnly _m_oShotClockTimeFormatted;

        /// <summary>
        /// Event to notify when the ShotClockTimeRunning changes.
        /// </summary>
        public event ShotClockTimeRunningChangedEventHandler ShotClockTimeRunningChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ShotClockTimeRunningChangedEvent = (ShotClockTimeRunningChangedEventHandler)System.Delegate.Combine(ShotClockTimeRunningChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ShotClockTimeRunningChangedEvent = (ShotClockTimeRunningChangedEventHandler)System.Delegate.Remove(ShotClockTimeRunningChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when no one listens for shot-clock running changes.
        /// </summary>
        private ShotClockTimeRunningChangedEventHandler ShotClockTimeRunningChangedEvent;

        /// <summary>
        /// Event to notify when the ShotClockTime hits zero.
        /// </summary>
        public event ShotClockTimeExpiredEventHandler ShotClockTimeExpired
        {
            // Subscribers here learn that the shot clock reached its target while running.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ShotClockTimeExpiredEvent = (ShotClockTimeExpiredEventHandler)System.Delegate.Combine(ShotClockTimeExpiredEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ShotClockTimeExpiredEvent = (ShotClockTimeExpiredEventHandler)System.Delegate.Remove(ShotClockTimeExpiredEvent, value);
            }
        }
        /// <summary>
        /// Null when nobody subscribes to ShotClockTimeExpired.
        /// </summary>
        private ShotClockTimeExpiredEventHandler ShotClockTimeExpiredEvent;

        /// <summary>
        /// Event to notify when the ShotClockTime string has changed.
        /// </summary>
        public event ShotClockTimeFormattedChangedEventHandler ShotClockTimeFormattedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ShotClockTimeFormattedChangedEvent = (ShotClockTimeFormattedChangedEventHandler)System.Delegate.Combine(ShotClockTimeFormattedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ShotClockTimeFormattedChangedEvent = (ShotClockTimeFormattedChangedEventHandler)System.Delegate.Remove(ShotClockTimeFormattedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when nobody subscribes to ShotClockTimeFormattedChanged.
        /// </summary>
        private ShotClockTimeFormattedChangedEventHandler ShotClockTimeFormattedChangedEvent;

        /// <summary>
        /// Gets or sets the value of the ShotClockTime, using the TimeState structure
        /// </summary>
        public TimeState ShotClockTimeRaw
        {
            get
            {
                if ((m_oScoreboard == null))
                {
                    // With no scoreboard the shot clock reads as empty with zero time.
                    return new TimeState(true, System.TimeSpan.Zero);
                }

                // TimeState copies IsEmpty and LastTickTime from the shot clock controller; the
                // snapshot does not follow later ticks.
                return new TimeState(m_oScoreboard.ShotClockTimeController);
            }
            set
            {
                // Writes are dropped after close.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // An empty TimeState clears the shot clock, otherwise its Time is set. Example:
                // TimeState(false, 30 s) sets 30 seconds, while TimeState(true, 30 s) clears it
                // and discards the 30 seconds.
                TimeStateToController(value, m_oScoreboard.ShotClockTimeController);
            }
        }

        /// <summary>
        /// ShotClockTime property as a formatted string.
        /// </summary>
        /// <value>The formatted string for the Length of the ShotClockTime</value>
        public string ShotClockTimeFormatted
        {
            get
            {
                // No scoreboard gives an empty string.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Trimmed the same way as PeriodTimeFormatted.
                return Microsoft.VisualBasic.Strings.Trim(m_oScoreboard.ShotClockTimeFormatted.Data);
            }
        }

        /// <summary>
        /// Raised when the shot clock reaches its count-to time. NewTime and the direction are
        /// ignored.
        /// </summary>
        private void m_oShotClockTime_CountToTimeReached(MD.TimeComponents.IClockSource source, System.TimeSpan NewTime, MD.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
        {
            // only call the event if the Clock was already running when the Time hit zero
            if (!WasRunning)
            {
                // Reaching the time while stopped reports nothing.
                return;
            }
            // Local copy before the null test.
            ShotClockTimeExpiredEventHandler TheEvent = ShotClockTimeExpiredEvent;
            if ((TheEvent != null))
            {
                // No payload; the event name identifies the shot clock.
                TheEvent(this, new ClockExpiredEventArgs());
            }
        }
        /// <summary>
        /// Runs when the shot clock starts or stops.
        /// </summary>
        private void m_oShotClockTime_RunningChanged(MD.TimeComponents.IClockSource sender, bool NewRunning)
        {
            // The standard local-copy raise.
            ShotClockTimeRunningChangedEventHandler TheEvent = ShotClockTimeRunningChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards the running flag.
                TheEvent(this, new ClockRunningChangedEventArgs(NewRunning));
            }
        }
        /// <summary>
        /// Runs when the shot-clock text changes.
        /// </summary>
        private void m_oShotClockTimeFormatted_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<string> sender, string NewData)
        {
            // Copy before the test.
            ShotClockTimeFormattedChangedEventHandler TheEvent = ShotClockTimeFormattedChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards the untrimmed text, unlike the ShotClockTimeFormatted getter.
                TheEvent(this, new ClockFormattedChangedEventArgs(NewData));
            }
        }

        /// <summary>
        /// Delegate for the ShotClockTimeRunningChanged event
        /// </summary>
        public delegate void ShotClockTimeRunningChangedEventHandler(object sender, ClockRunningChangedEventArgs e);
        /// <summary>
        /// Delegate for the ShotClockTimeFormattedChange event
        /// </summary>
        public delegate void ShotClockTimeFormattedChangedEventHandler(object sender, ClockFormattedChangedEventArgs e);
        /// <summary>
        /// Delegate for the ShotClockTimeExpired event
        /// </summary>
        public delegate void ShotClockTimeExpiredEventHandler(object sender, ClockExpiredEventArgs e);


        // 
        // Team 1 Fouls property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oTeam1FoulsController
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController m_oTeam1FoulsController
        {
            // The watched team 1 fouls controller or null.
            get
            {
                return _m_oTeam1FoulsController;
            }
            // Synchronized swap of the team 1 fouls controller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // ValueChanged handler rebuilt per set, equal to the previous one by method and
                // target.
                MD.NumberComponents.INumberSource.ValueChangedEventHandler hdler = new MD.NumberComponents.INumberSource.ValueChangedEventHandler(m_oTeam1FoulsController_ValueChanged);
                // Unhook from the old controller.
                if ((_m_oTeam1FoulsController != null))
                {
                    _m_oTeam1FoulsController.ValueChanged -= hdler;
                }
                // Null leaves team 1 fouls unwatched.
                _m_oTeam1FoulsController = value;
                // Hook the new controller so Team1FoulsChanged fires.
                if ((_m_oTeam1FoulsController != null))
                {
                    _m_oTeam1FoulsController.ValueChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam1FoulsController.
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController _m_oTeam1FoulsController;

        /// <summary>
        /// Event to notify when the Team1Fouls changes.
        /// </summary>
        public event Team1FoulsChangedEventHandler Team1FoulsChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1FoulsChangedEvent = (Team1FoulsChangedEventHandler)System.Delegate.Combine(Team1FoulsChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1FoulsChangedEvent = (Team1FoulsChangedEventHandler)System.Delegate.Remove(Team1FoulsChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when Team1FoulsChanged has no subscribers.
        /// </summary>
        private Team1FoulsChangedEventHandler Team1FoulsChangedEvent;

        /// <summary>
        /// Gets or sets the value of the Team1Fouls.
        /// </summary>
        public NumberState Team1FoulsRaw
        {
            get
            {
                // No scoreboard: fouls read as empty with 0.
                if ((m_oScoreboard == null))
                {
                    return new NumberState(true, 0L);
                }

                // Snapshot of the team 1 fouls controller's IsEmpty and Value.
                return new NumberState(m_oScoreboard.Team1FoulsController);
            }
            set
            {
                // Ignored once the scoreboard is gone.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // Empty clears the fouls, otherwise Value is set; a null state does nothing.
                NumberStateToController(value, m_oScoreboard.Team1FoulsController);
            }
        }

        /// <summary>
        /// Team1FoulsFormatted property as a formatted string
        /// </summary>
        public string Team1FoulsFormatted
        {
            get
            {
                // No scoreboard gives an empty string.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Returned as provided, without trimming.
                return m_oScoreboard.Team1FoulsFormatted.Data;
            }
        }

        /// <summary>
        /// Runs when the team 1 fouls value changes.
        /// </summary>
        private void m_oTeam1FoulsController_ValueChanged(MD.NumberComponents.INumberSource sender, MD.NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Copy first to avoid a race with unsubscribe.
            Team1FoulsChangedEventHandler TheEvent = Team1FoulsChangedEvent;
            if ((TheEvent != null))
            {
                // Converts the scoreboard's args to NumberChangedEventArgs.
                TheEvent(this, new NumberChangedEventArgs(e));
            }
        }


        // 
        // Team-1 Penalties property
        // 

        //-----------------------------------------------
        // Back end to all the player penalties list
        //-----------------------------------------------

        // 
        // Penalties for [Team-1]
        // 

        /// <summary>
        /// ExternalController for m_oTeam1Penalties
        /// </summary>
        private MD.PenaltyComponents.PenaltyList.ExternalController m_oTeam1Penalties
        {
            // The watched team 1 penalty list controller or null.
            get
            {
                return _m_oTeam1Penalties;
            }
            // Synchronized swap of all three list handlers as one step.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // These three handlers forward add, move and remove of whole penalties.
                // Per-penalty changes come from m_oTeam1PenaltiesWatcher instead.
                MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventHandler remhdler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventHandler(m_oTeam1Penalties_PenaltyRemoved);
                MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyMovedEventHandler movhdler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyMovedEventHandler(m_oTeam1Penalties_PenaltyMoved);
                MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventHandler addhdler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventHandler(m_oTeam1Penalties_PenaltyAdded);
                // All three handlers leave the old list together.
                if ((_m_oTeam1Penalties != null))
                {
                    _m_oTeam1Penalties.PenaltyRemoved -= remhdler;
                    _m_oTeam1Penalties.PenaltyMoved -= movhdler;
                    _m_oTeam1Penalties.PenaltyAdded -= addhdler;
                }
                // A null value, as from detach, stops forwarding list changes.
                _m_oTeam1Penalties = value;
                // All three handlers join the new list together.
                if ((_m_oTeam1Penalties != null))
                {
                    _m_oTeam1Penalties.PenaltyRemoved += remhdler;
                    _m_oTeam1Penalties.PenaltyMoved += movhdler;
                    _m_oTeam1Penalties.PenaltyAdded += addhdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam1Penalties.
        /// </summary>
        private MD.PenaltyComponents.PenaltyList.ExternalController _m_oTeam1Penalties;

        /// <summary>
        /// Event to notify when a Penalty has been added to the end of the Penalty list in the Scoreboard.
        /// </summary>
        public event Team1PenaltiesPenaltyAddedEventHandler Team1PenaltiesPenaltyAdded
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyAddedEvent = (Team1PenaltiesPenaltyAddedEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyAddedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyAddedEvent = (Team1PenaltiesPenaltyAddedEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyAddedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 additions.
        /// </summary>
        private Team1PenaltiesPenaltyAddedEventHandler Team1PenaltiesPenaltyAddedEvent;

        /// <summary>
        /// Event to notify when a Penalty has been moved to another index in the Penalty list in the Scoreboard.
        /// </summary>
        public event Team1PenaltiesPenaltyMovedEventHandler Team1PenaltiesPenaltyMoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyMovedEvent = (Team1PenaltiesPenaltyMovedEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyMovedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyMovedEvent = (Team1PenaltiesPenaltyMovedEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyMovedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 moves.
        /// </summary>
        private Team1PenaltiesPenaltyMovedEventHandler Team1PenaltiesPenaltyMovedEvent;

        /// <summary>
        /// Event to notify when a Penalty has been removed from the Penalty list in the Scoreboard.
        /// </summary>
        public event Team1PenaltiesPenaltyRemovedEventHandler Team1PenaltiesPenaltyRemoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyRemovedEvent = (Team1PenaltiesPenaltyRemovedEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyRemovedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyRemovedEvent = (Team1PenaltiesPenaltyRemovedEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyRemovedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 removals.
        /// </summary>
        private Team1PenaltiesPenaltyRemovedEventHandler Team1PenaltiesPenaltyRemovedEvent;

        /// <summary>
        /// Runs when the team 1 list reports a new penalty.
        /// </summary>
        private void m_oTeam1Penalties_PenaltyAdded(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventArgs e)
        {
            // Local copy before the null test.
            Team1PenaltiesPenaltyAddedEventHandler TheEvent = Team1PenaltiesPenaltyAddedEvent;
            if ((TheEvent != null))
            {
                // PenaltyAddedEventArgs copies the index and takes a PenaltyInfo snapshot of the
                // added penalty while this event is handled.
                TheEvent(this, new PenaltyAddedEventArgs(e));
            }
        }

        /// <summary>
        /// Runs when a team 1 penalty changes position.
        /// </summary>
        private void m_oTeam1Penalties_PenaltyMoved(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyMovedEventArgs e)
        {
            // Copy, test, invoke.
            Team1PenaltiesPenaltyMovedEventHandler TheEvent = Team1PenaltiesPenaltyMovedEvent;
            if ((TheEvent != null))
            {
                // Old and new index both pass through, with a PenaltyInfo snapshot of the moved
                // penalty.
                TheEvent(this, new PenaltyMovedEventArgs(e));
            }
        }

        /// <summary>
        /// Runs when a team 1 penalty leaves the list.
        /// </summary>
        private void m_oTeam1Penalties_PenaltyRemoved(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventArgs e)
        {
            // Local copy, as in the other raise methods.
            Team1PenaltiesPenaltyRemovedEventHandler TheEvent = Team1PenaltiesPenaltyRemovedEvent;
            if ((TheEvent != null))
            {
                // The PenaltyInfo is read from the removed penalty's controller as the list
                // reports it.
                TheEvent(this, new PenaltyRemovedEventArgs(e));
            }
        }

        //
        // ExternalControllerWatcher for m_oTeam1Penalties
        //

        /// <summary>
        /// Watcher for the individual Penalties in m_oTeam1Penalties
        /// </summary>
        private PenaltyListControllerWatcher m_oTeam1PenaltiesWatcher
        {
            // The team 1 watcher or null.
            get
            {
                return _m_oTeam1PenaltiesWatcher;
            }
            // Synchronized so all six handlers are moved as one step.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Six handlers, one per watcher event. Each forwards the watcher's args unchanged,
                // with this API as sender.
                PenaltyListControllerWatcher.PenaltyTimeStopAllowedChangedEventHandler stopallhdler = new PenaltyListControllerWatcher.PenaltyTimeStopAllowedChangedEventHandler(m_oTeam1PenaltiesWatcher_PenaltyTimeStopAllowedChanged);
                PenaltyListControllerWatcher.PenaltyTimeStartAllowedChangedEventHandler startallhdler = new PenaltyListControllerWatcher.PenaltyTimeStartAllowedChangedEventHandler(m_oTeam1PenaltiesWatcher_PenaltyTimeStartAllowedChanged);
                PenaltyListControllerWatcher.PlayerNumberChangedEventHandler pnmhdler = new PenaltyListControllerWatcher.PlayerNumberChangedEventHandler(m_oTeam1PenaltiesWatcher_PlayerNumberChanged);
                PenaltyListControllerWatcher.PenaltyTimeRunningChangedEventHandler runninghdlr = new PenaltyListControllerWatcher.PenaltyTimeRunningChangedEventHandler(m_oTeam1PenaltiesWatcher_PenaltyTimeRunningChanged);
                PenaltyListControllerWatcher.PenaltyTimeFormattedChangedEventHandler formattedhdlr = new PenaltyListControllerWatcher.PenaltyTimeFormattedChangedEventHandler(m_oTeam1PenaltiesWatcher_PenaltyTimeFormattedChanged);
                PenaltyListControllerWatcher.PenaltyTimeExpiredEventHandler expiredhdlr = new PenaltyListControllerWatcher.PenaltyTimeExpiredEventHandler(m_oTeam1PenaltiesWatcher_PenaltyTimeExpired);
                // All six handlers leave the outgoing watcher together.
                if ((_m_oTeam1PenaltiesWatcher != null))
                {
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeStopAllowedChanged -= stopallhdler;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeStartAllowedChanged -= startallhdler;
                    _m_oTeam1PenaltiesWatcher.PlayerNumberChanged -= pnmhdler;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeRunningChanged -= runninghdlr;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeFormattedChanged -= formattedhdlr;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeExpired -= expiredhdlr;
                }
                // A null value, as from detach, leaves no per-penalty forwarding.
                _m_oTeam1PenaltiesWatcher = value;
                // All six handlers join the incoming watcher together.
                if ((_m_oTeam1PenaltiesWatcher != null))
                {
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeStopAllowedChanged += stopallhdler;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeStartAllowedChanged += startallhdler;
                    _m_oTeam1PenaltiesWatcher.PlayerNumberChanged += pnmhdler;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeRunningChanged += runninghdlr;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeFormattedChanged += formattedhdlr;
                    _m_oTeam1PenaltiesWatcher.PenaltyTimeExpired += expiredhdlr;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam1PenaltiesWatcher.
        /// </summary>
        private PenaltyListControllerWatcher _m_oTeam1PenaltiesWatcher;

        /// <summary>
        /// Event to notify when a Penalty's PlayerNumber has changed.
        /// </summary>
        public event Team1PenaltiesPlayerNumberChangedEventHandler Team1PenaltiesPlayerNumberChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPlayerNumberChangedEvent = (Team1PenaltiesPlayerNumberChangedEventHandler)System.Delegate.Combine(Team1PenaltiesPlayerNumberChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPlayerNumberChangedEvent = (Team1PenaltiesPlayerNumberChangedEventHandler)System.Delegate.Remove(Team1PenaltiesPlayerNumberChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 player-number changes.
        /// </summary>
        private Team1PenaltiesPlayerNumberChangedEventHandler Team1PenaltiesPlayerNumberChangedEvent;

        /// <summary>
        /// Event to notify when a Penalty's penalty-time running state has changed.
        /// </summary>
        public event Team1PenaltiesPenaltyTimeRunningChangedEventHandler Team1PenaltiesPenaltyTimeRunningChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyTimeRunningChangedEvent = (Team1PenaltiesPenaltyTimeRunningChangedEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyTimeRunningChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyTimeRunningChangedEvent = (Team1PenaltiesPenaltyTimeRunningChangedEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyTimeRunningChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 penalty running changes.
        /// </summary>
        private Team1PenaltiesPenaltyTimeRunningChangedEventHandler Team1PenaltiesPenaltyTimeRunningChangedEvent;

        /// <summary>
        /// Event to notify when a Penalty's penalty-time hits zero.
        /// </summary>
        public event Team1PenaltiesPenaltyTimeExpiredEventHandler Team1PenaltiesPenaltyTimeExpired
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyTimeExpiredEvent = (Team1PenaltiesPenaltyTimeExpiredEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyTimeExpiredEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyTimeExpiredEvent = (Team1PenaltiesPenaltyTimeExpiredEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyTimeExpiredEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 penalty expiries.
        /// </summary>
        private Team1PenaltiesPenaltyTimeExpiredEventHandler Team1PenaltiesPenaltyTimeExpiredEvent;

        /// <summary>
        /// Event to notify when a Penalty's penalty-time's formatted string value has changed.
        /// </summary>
        public event Team1PenaltiesPenaltyTimeFormattedChangedEventHandler Team1PenaltiesPenaltyTimeFormattedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyTimeFormattedChangedEvent = (Team1PenaltiesPenaltyTimeFormattedChangedEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyTimeFormattedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyTimeFormattedChangedEvent = (Team1PenaltiesPenaltyTimeFormattedChangedEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyTimeFormattedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 penalty text changes.
        /// </summary>
        private Team1PenaltiesPenaltyTimeFormattedChangedEventHandler Team1PenaltiesPenaltyTimeFormattedChangedEvent;


        /// <summary>
        /// Event to notify when a Penalty's PenaltyTime StartAllowed state has changed.
        /// </summary>
        public event Team1PenaltiesPenaltyTimeStartAllowedChangedEventHandler Team1PenaltiesPenaltyTimeStartAllowedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyTimeStartAllowedChangedEvent = (Team1PenaltiesPenaltyTimeStartAllowedChangedEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyTimeStartAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyTimeStartAllowedChangedEvent = (Team1PenaltiesPenaltyTimeStartAllowedChangedEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyTimeStartAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 start-permission changes.
        /// </summary>
        private Team1PenaltiesPenaltyTimeStartAllowedChangedEventHandler Team1PenaltiesPenaltyTimeStartAllowedChangedEvent;

        /// <summary>
        /// Event to notify when a Penalty's PenaltyTime StopAllowed state has changed.
        /// </summary>
        public event Team1PenaltiesPenaltyTimeStopAllowedChangedEventHandler Team1PenaltiesPenaltyTimeStopAllowedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1PenaltiesPenaltyTimeStopAllowedChangedEvent = (Team1PenaltiesPenaltyTimeStopAllowedChangedEventHandler)System.Delegate.Combine(Team1PenaltiesPenaltyTimeStopAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1PenaltiesPenaltyTimeStopAllowedChangedEvent = (Team1PenaltiesPenaltyTimeStopAllowedChangedEventHandler)System.Delegate.Remove(Team1PenaltiesPenaltyTimeStopAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 1 stop-permission changes.
        /// </summary>
        private Team1PenaltiesPenaltyTimeStopAllowedChangedEventHandler Team1PenaltiesPenaltyTimeStopAllowedChangedEvent;

        /// <summary>
        /// Runs when any team 1 penalty clock reaches its target while running.
        /// </summary>
        private void m_oTeam1PenaltiesWatcher_PenaltyTimeExpired(object sender, PenaltyTimeExpiredEventArgs e)
        {
            // Copy before testing.
            Team1PenaltiesPenaltyTimeExpiredEventHandler TheEvent = Team1PenaltiesPenaltyTimeExpiredEvent;
            if ((TheEvent != null))
            {
                // The args object from the watcher is passed on as is. Its Index was computed when
                // the watcher raised the event.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when any team 1 penalty's time text changes.
        /// </summary>
        private void m_oTeam1PenaltiesWatcher_PenaltyTimeFormattedChanged(object sender, PenaltyTimeFormattedChangedEventArgs e)
        {
            Team1PenaltiesPenaltyTimeFormattedChangedEventHandler TheEvent = Team1PenaltiesPenaltyTimeFormattedChangedEvent;
            if ((TheEvent != null))
            {
                // Same args instance, re-sent with this API as sender.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when any team 1 penalty clock starts or stops.
        /// </summary>
        private void m_oTeam1PenaltiesWatcher_PenaltyTimeRunningChanged(object sender, PenaltyTimeRunningChangedEventArgs e)
        {
            Team1PenaltiesPenaltyTimeRunningChangedEventHandler TheEvent = Team1PenaltiesPenaltyTimeRunningChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards Index and Running unchanged.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when any team 1 penalty's player number changes.
        /// </summary>
        private void m_oTeam1PenaltiesWatcher_PlayerNumberChanged(object sender, PlayerNumberChangedEventArgs e)
        {
            Team1PenaltiesPlayerNumberChangedEventHandler TheEvent = Team1PenaltiesPlayerNumberChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards Index and the new player number unchanged.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when a team 1 penalty's start permission changes.
        /// </summary>
        private void m_oTeam1PenaltiesWatcher_PenaltyTimeStartAllowedChanged(object sender, PenaltyActionAllowedChangedEventArgs e)
        {
            Team1PenaltiesPenaltyTimeStartAllowedChangedEventHandler TheEvent = Team1PenaltiesPenaltyTimeStartAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards Index and ActionAllowed unchanged.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when a team 1 penalty's stop permission changes.
        /// </summary>
        private void m_oTeam1PenaltiesWatcher_PenaltyTimeStopAllowedChanged(object sender, PenaltyActionAllowedChangedEventArgs e)
        {
            Team1PenaltiesPenaltyTimeStopAllowedChangedEventHandler TheEvent = Team1PenaltiesPenaltyTimeStopAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Forwards Index and ActionAllowed unchanged.
                TheEvent(this, e);
            }
        }


        // API functions for Team-1  Penalties

        /// <summary>
        /// Adds a new Penalty to the Penalty list in the Scoreboard.
        /// </summary>
        public bool Team1PenaltiesAddPenalty(string PlayerNumber, bool PenaltyTimeIsEmpty, System.TimeSpan PenaltyTime)
        {
            // No scoreboard means no penalty was added.
            if (m_oScoreboard == null)
            {
                return false;
            }
            // Returns false when the list controller's AddPenalty gives null; true means a penalty
            // was created. Team1PenaltiesPenaltyAdded reports it separately.
            return AddPenalty(m_oScoreboard.Team1PenaltiesController, PlayerNumber, PenaltyTimeIsEmpty, PenaltyTime);
        }

        /// <summary>
        /// Edits the Penalty at the position indicated by the Index parameter in the Scoreboard.
        /// </summary>
        public bool Team1PenaltiesEditPenalty(int Index, string PlayerNumber, bool PenaltyTimeIsEmpty, System.TimeSpan PenaltyTime)
        {
            // False when there is no scoreboard.
            if (m_oScoreboard == null)
            {
                return false;
            }
            // False for an invalid index or a missing penalty; otherwise both player number and
            // time are written and true is returned.
            return EditPenalty(m_oScoreboard.Team1PenaltiesController, Index, PlayerNumber, PenaltyTimeIsEmpty, PenaltyTime);
        }

        /// <summary>
        /// Deletes the Penalty at the position indicated by the Index parameter in the Scoreboard.
        /// </summary>
        public bool Team1PenaltiesRemovePenalty(int Index)
        {
            // Nothing to remove from without a scoreboard.
            if (m_oScoreboard == null)
            {
                return false;
            }
            // The result is the list controller's own RemovePenalty answer, so out-of-range
            // handling is decided there.
            return RemovePenalty(m_oScoreboard.Team1PenaltiesController, Index);
        }

        /// <summary>
        /// Gets information about the Penalty at the position indicated by the Index parameter in the Scoreboard as a PenaltyInfo structure.
        /// </summary>
        public PenaltyInfo Team1PenaltiesGetPenalty(int Index)
        {
            if (m_oScoreboard == null)
            {
                // Null, rather than an empty PenaltyInfo, signals no scoreboard.
                return null;
            }
            // Also null for an invalid index or a missing penalty; otherwise a snapshot of the
            // penalty at Index.
            return GetPenalty(m_oScoreboard.Team1PenaltiesController, Index);
        }

        /// <summary>
        /// Starts the Penalty Time for the Penalty at the position indicated by the Index parameter in the Scoreboard, 
        /// if its Penalty Time is allowed to start
        /// </summary>
        public bool Team1PenaltiesStartPenalty(int Index)
        {
            if (m_oScoreboard == null)
            {
                // No scoreboard, no start.
                return false;
            }
            // Starts only when the penalty's CanStart is true. False covers every refusal,
            // including an invalid index.
            return StartPenalty(m_oScoreboard.Team1PenaltiesController, Index);
        }

        /// <summary>
        /// Determines if starting the Penalty Time is allowed.
        /// </summary>
        public bool Team1PenaltiesStartPenaltyAllowed(int Index)
        {
            if (m_oScoreboard == null)
            {
                // Reported as not allowed without a scoreboard.
                return false;
            }
            // CanStart of the penalty at Index, or false when the index is invalid.
            return StartPenaltyAllowed(m_oScoreboard.Team1PenaltiesController, Index);
        }

        /// <summary>
        /// Stops the Penalty Time for the Penalty at the position indicated by the Index parameter in the Scoreboard, 
        /// if its Penalty Time is allowed to stop
        /// </summary>
        public bool Team1PenaltiesStopPenalty(int Index)
        {
            if (m_oScoreboard == null)
            {
                // No scoreboard, no stop.
                return false;
            }
            // Stops only when the penalty's CanStop is true.
            return StopPenalty(m_oScoreboard.Team1PenaltiesController, Index);
        }

        /// <summary>
        /// Determines if stopping the Penalty Time is allowed.
        /// </summary>
        public bool Team1PenaltiesStopPenaltyAllowed(int Index)
        {
            if (m_oScoreboard == null)
            {
                // Reported as not allowed without a scoreboard.
                return false;
            }
            // CanStop of the penalty at Index, or false for an invalid index.
            return StopPenaltyAllowed(m_oScoreboard.Team1PenaltiesController, Index);
        }

        /// <summary>
        /// Gets the number of Penalties in the Scoreboard.
        /// </summary>
        /// <value>Count of penalties</value>
        public int Team1PenaltiesPenaltyCount
        {
            get
            {
                if (m_oScoreboard == null)
                {
                    // An absent scoreboard has no penalties.
                    return 0;
                }
                // Count as reported by the team 1 list controller at this moment.
                return PenaltyCount(m_oScoreboard.Team1PenaltiesController);
            }
        }


        // 
        // Team1Score property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oTeam1ScoreController
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController m_oTeam1ScoreController
        {
            // The watched team 1 score controller or null.
            get
            {
                return _m_oTeam1ScoreController;
            }
            // Synchronized swap of the team 1 score controller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Fresh handler that still matches the earlier subscription for removal.
                MD.NumberComponents.INumberSource.ValueChangedEventHandler hdler = new MD.NumberComponents.INumberSource.ValueChangedEventHandler(m_oTeam1ScoreController_ValueChanged);
                // Unhook from the old score controller.
                if ((_m_oTeam1ScoreController != null))
                {
                    _m_oTeam1ScoreController.ValueChanged -= hdler;
                }
                // Null leaves the score unwatched.
                _m_oTeam1ScoreController = value;
                // Hook the new controller so Team1ScoreChanged fires.
                if ((_m_oTeam1ScoreController != null))
                {
                    _m_oTeam1ScoreController.ValueChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam1ScoreController.
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController _m_oTeam1ScoreController;

        /// <summary>
        /// Event to notify when the Team1Score changes.
        /// </summary>
        public event Team1ScoreChangedEventHandler Team1ScoreChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1ScoreChangedEvent = (Team1ScoreChangedEventHandler)System.Delegate.Combine(Team1ScoreChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1ScoreChangedEvent = (Team1ScoreChangedEventHandler)System.Delegate.Remove(Team1ScoreChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when Team1ScoreChanged has no subscribers.
        /// </summary>
        private Team1ScoreChangedEventHandler Team1ScoreChangedEvent;

        /// <summary>
        /// Gets or sets the value of the Team1Score.
        /// </summary>
        public NumberState Team1ScoreRaw
        {
            get
            {
                // No scoreboard: score reads as empty with 0.
                if ((m_oScoreboard == null))
                {
                    return new NumberState(true, 0L);
                }

                // Snapshot of IsEmpty and Value from the team 1 score controller.
                return new NumberState(m_oScoreboard.Team1ScoreController);
            }
            set
            {
                // Writes are dropped after close.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // Example: NumberState(false, 3) sets the score to 3; NumberState(true, 3) clears
                // it and the 3 is ignored.
                NumberStateToController(value, m_oScoreboard.Team1ScoreController);
            }
        }

        /// <summary>
        /// Team1ScoreFormatted property as a formatted string
        /// </summary>
        public string Team1ScoreFormatted
        {
            get
            {
                // Empty string when there is no scoreboard.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Untrimmed scoreboard text.
                return m_oScoreboard.Team1ScoreFormatted.Data;
            }
        }

        /// <summary>
        /// Runs on each team 1 score change.
        /// </summary>
        private void m_oTeam1ScoreController_ValueChanged(MD.NumberComponents.INumberSource sender, MD.NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Local copy before the null test.
            Team1ScoreChangedEventHandler TheEvent = Team1ScoreChangedEvent;
            if ((TheEvent != null))
            {
                // Converted into API NumberChangedEventArgs.
                TheEvent(this, new NumberChangedEventArgs(e));
            }
        }


        // 
        // Team 1 Shots property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oTeam1ShotsOnGoalController
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController m_oTeam1ShotsOnGoalController
        {
            // The watched team 1 shots controller or null.
            get
            {
                return _m_oTeam1ShotsOnGoalController;
            }
            // Synchronized swap of the team 1 shots controller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Rebuilt handler, equal by method and target to the earlier one.
                MD.NumberComponents.INumberSource.ValueChangedEventHandler hdler = new MD.NumberComponents.INumberSource.ValueChangedEventHandler(m_oTeam1ShotsOnGoalController_ValueChanged);
                // Unhook from the previous controller.
                if ((_m_oTeam1ShotsOnGoalController != null))
                {
                    _m_oTeam1ShotsOnGoalController.ValueChanged -= hdler;
                }
                // Null leaves team 1 shots unwatched.
                _m_oTeam1ShotsOnGoalController = value;
                // Hook the new controller so Team1ShotsOnGoalChanged fires.
                if ((_m_oTeam1ShotsOnGoalController != null))
                {
                    _m_oTeam1ShotsOnGoalController.ValueChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam1ShotsOnGoalController.
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController _m_oTeam1ShotsOnGoalController;

        /// <summary>
        /// Event to notify when the Team1ShotsOnGoal changes.
        /// </summary>
        public event Team1ShotsOnGoalChangedEventHandler Team1ShotsOnGoalChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team1ShotsOnGoalChangedEvent = (Team1ShotsOnGoalChangedEventHandler)System.Delegate.Combine(Team1ShotsOnGoalChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team1ShotsOnGoalChangedEvent = (Team1ShotsOnGoalChangedEventHandler)System.Delegate.Remove(Team1ShotsOnGoalChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when there are no subscribers.
        /// </summary>
        private Team1ShotsOnGoalChangedEventHandler Team1ShotsOnGoalChangedEvent;

        /// <summary>
        /// Gets or sets the value of the Team1ShotsOnGoal.
        /// </summary>
        public NumberState Team1ShotsOnGoalRaw
        {
            get
            {
                if ((m_oScoreboard == null))
                {
                    // No scoreboard: shots read as empty with 0.
                    return new NumberState(true, 0L);
                }

                // Snapshot of the team 1 shots controller.
                return new NumberState(m_oScoreboard.Team1ShotsOnGoalController);
            }
            set
            {
                // Ignored after close.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // Empty clears, otherwise Value is set; null is ignored.
                NumberStateToController(value, m_oScoreboard.Team1ShotsOnGoalController);
            }
        }

        /// <summary>
        /// Team1ShotsOnGoalFormatted property as a formatted string
        /// </summary>
        public string Team1ShotsOnGoalFormatted
        {
            get
            {
                // Empty string when there is no scoreboard.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Returned untrimmed.
                return m_oScoreboard.Team1ShotsOnGoalFormatted.Data;
            }
        }

        /// <summary>
        /// Runs on each team 1 shots change.
        /// </summary>
        private void m_oTeam1ShotsOnGoalController_ValueChanged(MD.NumberComponents.INumberSource sender, MD.NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Copy, test, invoke.
            Team1ShotsOnGoalChangedEventHandler TheEvent = Team1ShotsOnGoalChangedEvent;
            if ((TheEvent != null))
            {
                // Wrapped as NumberChangedEventArgs.
                TheEvent(this, new NumberChangedEventArgs(e));
            }
        }


        // 
        // Team 2 Fouls property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oTeam2FoulsController
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController m_oTeam2FoulsController
        {
            // The watched team 2 fouls controller or null.
            get
            {
                return _m_oTeam2FoulsController;
            }
            // Synchronized swap of the team 2 fouls controller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Rebuilt handler that still removes the earlier one.
                MD.NumberComponents.INumberSource.ValueChangedEventHandler hdler = new MD.NumberComponents.INumberSource.ValueChangedEventHandler(m_oTeam2FoulsController_ValueChanged);
                // Unhook from the old controller.
                if ((_m_oTeam2FoulsController != null))
                {
                    _m_oTeam2FoulsController.ValueChanged -= hdler;
                }
                // Null leaves team 2 fouls unwatched.
                _m_oTeam2FoulsController = value;
                // Hook the new controller so Team2FoulsChanged fires.
                if ((_m_oTeam2FoulsController != null))
                {
                    _m_oTeam2FoulsController.ValueChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam2FoulsController.
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController _m_oTeam2FoulsController;

        /// <summary>
        /// Event to notify when the Team2Fouls changes.
        /// </summary>
        public event Team2FoulsChangedEventHandler Team2FoulsChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2FoulsChangedEvent = (Team2FoulsChangedEventHandler)System.Delegate.Combine(Team2FoulsChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2FoulsChangedEvent = (Team2FoulsChangedEventHandler)System.Delegate.Remove(Team2FoulsChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when Team2FoulsChanged has no subscribers.
        /// </summary>
        private Team2FoulsChangedEventHandler Team2FoulsChangedEvent;

        /// <summary>
        /// Gets or sets the value of the Team2Fouls.
        /// </summary>
        public NumberState Team2FoulsRaw
        {
            get
            {
                if ((m_oScoreboard == null))
                {
                    // No scoreboard: fouls read as empty with 0.
                    return new NumberState(true, 0L);
                }

                // Snapshot of the team 2 fouls controller.
                return new NumberState(m_oScoreboard.Team2FoulsController);
            }
            set
            {
                // Writes are dropped after close.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // Empty clears the value, otherwise Value is written.
                NumberStateToController(value, m_oScoreboard.Team2FoulsController);
            }
        }

        /// <summary>
        /// Team2FoulsFormatted property as a formatted string
        /// </summary>
        public string Team2FoulsFormatted
        {
            get
            {
                // Empty string without a scoreboard.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Untrimmed text.
                return m_oScoreboard.Team2FoulsFormatted.Data;
            }
        }

        /// <summary>
        /// Runs on each team 2 fouls change.
        /// </summary>
        private void m_oTeam2FoulsController_ValueChanged(MD.NumberComponents.INumberSource sender, MD.NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Local copy guards against a concurrent unsubscribe.
            Team2FoulsChangedEventHandler TheEvent = Team2FoulsChangedEvent;
            if ((TheEvent != null))
            {
                // Converted into NumberChangedEventArgs.
                TheEvent(this, new NumberChangedEventArgs(e));
            }
        }


        // 
        // Team-2 Penalties property
        // 

        //-----------------------------------------------
        // Back end to all the player penalties list
        //-----------------------------------------------

        // 
        // Penalties for [Team-2]
        // 

        /// <summary>
        /// ExternalController for m_oTeam2Penalties
        /// </summary>
        private MD.PenaltyComponents.PenaltyList.ExternalController m_oTeam2Penalties
        {
            // The watched team 2 penalty list controller or null.
            get
            {
                return _m_oTeam2Penalties;
            }
            // Synchronized so the three list handlers move together.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Add, move and remove forwarding for team 2. Per-penalty changes arrive through
                // m_oTeam2PenaltiesWatcher.
                MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventHandler remhdler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventHandler(m_oTeam2Penalties_PenaltyRemoved);
                MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyMovedEventHandler movhdler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyMovedEventHandler(m_oTeam2Penalties_PenaltyMoved);
                MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventHandler addhdler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventHandler(m_oTeam2Penalties_PenaltyAdded);
                // Detach all three handlers from the old list.
                if ((_m_oTeam2Penalties != null))
                {
                    _m_oTeam2Penalties.PenaltyRemoved -= remhdler;
                    _m_oTeam2Penalties.PenaltyMoved -= movhdler;
                    _m_oTeam2Penalties.PenaltyAdded -= addhdler;
                }
                // Null stops team 2 list forwarding.
                _m_oTeam2Penalties = value;
                // Attach all three handlers to the new list.
                if ((_m_oTeam2Penalties != null))
                {
                    _m_oTeam2Penalties.PenaltyRemoved += remhdler;
                    _m_oTeam2Penalties.PenaltyMoved += movhdler;
                    _m_oTeam2Penalties.PenaltyAdded += addhdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam2Penalties.
        /// </summary>
        private MD.PenaltyComponents.PenaltyList.ExternalController _m_oTeam2Penalties;

        /// <summary>
        /// Event to notify when a Penalty has been added to the end of the Penalty list in the Scoreboard.
        /// </summary>
        public event Team2PenaltiesPenaltyAddedEventHandler Team2PenaltiesPenaltyAdded
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyAddedEvent = (Team2PenaltiesPenaltyAddedEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyAddedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyAddedEvent = (Team2PenaltiesPenaltyAddedEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyAddedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 additions.
        /// </summary>
        private Team2PenaltiesPenaltyAddedEventHandler Team2PenaltiesPenaltyAddedEvent;

        /// <summary>
        /// Event to notify when a Penalty has been moved to another index in the Penalty list in the Scoreboard.
        /// </summary>
        public event Team2PenaltiesPenaltyMovedEventHandler Team2PenaltiesPenaltyMoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyMovedEvent = (Team2PenaltiesPenaltyMovedEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyMovedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyMovedEvent = (Team2PenaltiesPenaltyMovedEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyMovedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 moves.
        /// </summary>
        private Team2PenaltiesPenaltyMovedEventHandler Team2PenaltiesPenaltyMovedEvent;

        /// <summary>
        /// Event to notify when a Penalty has been removed from the Penalty list in the Scoreboard.
        /// </summary>
        public event Team2PenaltiesPenaltyRemovedEventHandler Team2PenaltiesPenaltyRemoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyRemovedEvent = (Team2PenaltiesPenaltyRemovedEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyRemovedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyRemovedEvent = (Team2PenaltiesPenaltyRemovedEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyRemovedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 removals.
        /// </summary>
        private Team2PenaltiesPenaltyRemovedEventHandler Team2PenaltiesPenaltyRemovedEvent;

        /// <summary>
        /// Runs when the team 2 list reports a new penalty.
        /// </summary>
        private void m_oTeam2Penalties_PenaltyAdded(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventArgs e)
        {
            // Copy before the test.
            Team2PenaltiesPenaltyAddedEventHandler TheEvent = Team2PenaltiesPenaltyAddedEvent;
            if ((TheEvent != null))
            {
                // Index and a PenaltyInfo snapshot are taken from the list's args.
                TheEvent(this, new PenaltyAddedEventArgs(e));
            }
        }

        /// <summary>
        /// Runs when a team 2 penalty changes position.
        /// </summary>
        private void m_oTeam2Penalties_PenaltyMoved(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyMovedEventArgs e)
        {
            // Local copy, then invoke.
            Team2PenaltiesPenaltyMovedEventHandler TheEvent = Team2PenaltiesPenaltyMovedEvent;
            if ((TheEvent != null))
            {
                // Carries old and new index plus a snapshot.
                TheEvent(this, new PenaltyMovedEventArgs(e));
            }
        }

        /// <summary>
        /// Runs when a team 2 penalty is removed.
        /// </summary>
        private void m_oTeam2Penalties_PenaltyRemoved(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventArgs e)
        {
            // Copy before the test.
            Team2PenaltiesPenaltyRemovedEventHandler TheEvent = Team2PenaltiesPenaltyRemovedEvent;
            if ((TheEvent != null))
            {
                // The snapshot is read from the removed penalty's controller.
                TheEvent(this, new PenaltyRemovedEventArgs(e));
            }
        }

        //
        // ExternalControllerWatcher for m_oTeam2Penalties
        //

        /// <summary>
        /// Watcher for the individual Penalties in m_oTeam2Penalties
        /// </summary>
        private PenaltyListControllerWatcher m_oTeam2PenaltiesWatcher
        {
            // The team 2 watcher or null.
            get
            {
                return _m_oTeam2PenaltiesWatcher;
            }
            // Synchronized so all six handlers move as one step.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // One handler per watcher event, each forwarding to the matching Team2Penalties
                // event.
                PenaltyListControllerWatcher.PenaltyTimeStopAllowedChangedEventHandler stopallhdler = new PenaltyListControllerWatcher.PenaltyTimeStopAllowedChangedEventHandler(m_oTeam2PenaltiesWatcher_PenaltyTimeStopAllowedChanged);
                PenaltyListControllerWatcher.PenaltyTimeStartAllowedChangedEventHandler startallhdler = new PenaltyListControllerWatcher.PenaltyTimeStartAllowedChangedEventHandler(m_oTeam2PenaltiesWatcher_PenaltyTimeStartAllowedChanged);
                PenaltyListControllerWatcher.PlayerNumberChangedEventHandler pnmhdler = new PenaltyListControllerWatcher.PlayerNumberChangedEventHandler(m_oTeam2PenaltiesWatcher_PlayerNumberChanged);
                PenaltyListControllerWatcher.PenaltyTimeRunningChangedEventHandler runninghdlr = new PenaltyListControllerWatcher.PenaltyTimeRunningChangedEventHandler(m_oTeam2PenaltiesWatcher_PenaltyTimeRunningChanged);
                PenaltyListControllerWatcher.PenaltyTimeFormattedChangedEventHandler formattedhdlr = new PenaltyListControllerWatcher.PenaltyTimeFormattedChangedEventHandler(m_oTeam2PenaltiesWatcher_PenaltyTimeFormattedChanged);
                PenaltyListControllerWatcher.PenaltyTimeExpiredEventHandler expiredhdlr = new PenaltyListControllerWatcher.PenaltyTimeExpiredEventHandler(m_oTeam2PenaltiesWatcher_PenaltyTimeExpired);
                // All six handlers leave the outgoing watcher.
                if ((_m_oTeam2PenaltiesWatcher != null))
                {
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeStopAllowedChanged -= stopallhdler;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeStartAllowedChanged -= startallhdler;
                    _m_oTeam2PenaltiesWatcher.PlayerNumberChanged -= pnmhdler;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeRunningChanged -= runninghdlr;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeFormattedChanged -= formattedhdlr;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeExpired -= expiredhdlr;
                }
                // A null value stops per-penalty forwarding for team 2.
                _m_oTeam2PenaltiesWatcher = value;
                // All six handlers join the incoming watcher.
                if ((_m_oTeam2PenaltiesWatcher != null))
                {
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeStopAllowedChanged += stopallhdler;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeStartAllowedChanged += startallhdler;
                    _m_oTeam2PenaltiesWatcher.PlayerNumberChanged += pnmhdler;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeRunningChanged += runninghdlr;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeFormattedChanged += formattedhdlr;
                    _m_oTeam2PenaltiesWatcher.PenaltyTimeExpired += expiredhdlr;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam2PenaltiesWatcher.
        /// </summary>
        private PenaltyListControllerWatcher _m_oTeam2PenaltiesWatcher;

        /// <summary>
        /// Event to notify when a Penalty's PlayerNumber has changed.
        /// </summary>
        public event Team2PenaltiesPlayerNumberChangedEventHandler Team2PenaltiesPlayerNumberChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPlayerNumberChangedEvent = (Team2PenaltiesPlayerNumberChangedEventHandler)System.Delegate.Combine(Team2PenaltiesPlayerNumberChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPlayerNumberChangedEvent = (Team2PenaltiesPlayerNumberChangedEventHandler)System.Delegate.Remove(Team2PenaltiesPlayerNumberChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 player-number changes.
        /// </summary>
        private Team2PenaltiesPlayerNumberChangedEventHandler Team2PenaltiesPlayerNumberChangedEvent;

        /// <summary>
        /// Event to notify when a Penalty's penalty-time running state has changed.
        /// </summary>
        public event Team2PenaltiesPenaltyTimeRunningChangedEventHandler Team2PenaltiesPenaltyTimeRunningChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyTimeRunningChangedEvent = (Team2PenaltiesPenaltyTimeRunningChangedEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyTimeRunningChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyTimeRunningChangedEvent = (Team2PenaltiesPenaltyTimeRunningChangedEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyTimeRunningChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 running changes.
        /// </summary>
        private Team2PenaltiesPenaltyTimeRunningChangedEventHandler Team2PenaltiesPenaltyTimeRunningChangedEvent;

        /// <summary>
        /// Event to notify when a Penalty's penalty-time hits zero.
        /// </summary>
        public event Team2PenaltiesPenaltyTimeExpiredEventHandler Team2PenaltiesPenaltyTimeExpired
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyTimeExpiredEvent = (Team2PenaltiesPenaltyTimeExpiredEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyTimeExpiredEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyTimeExpiredEvent = (Team2PenaltiesPenaltyTimeExpiredEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyTimeExpiredEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 expiries.
        /// </summary>
        private Team2PenaltiesPenaltyTimeExpiredEventHandler Team2PenaltiesPenaltyTimeExpiredEvent;

        /// <summary>
        /// Event to notify when a Penalty's penalty-time's formatted string value has changed.
        /// </summary>
        public event Team2PenaltiesPenaltyTimeFormattedChangedEventHandler Team2PenaltiesPenaltyTimeFormattedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyTimeFormattedChangedEvent = (Team2PenaltiesPenaltyTimeFormattedChangedEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyTimeFormattedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyTimeFormattedChangedEvent = (Team2PenaltiesPenaltyTimeFormattedChangedEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyTimeFormattedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 text changes.
        /// </summary>
        private Team2PenaltiesPenaltyTimeFormattedChangedEventHandler Team2PenaltiesPenaltyTimeFormattedChangedEvent;

        /// <summary>
        /// Event to notify when a Penalty's PenaltyTime StartAllowed state has changed.
        /// </summary>
        public event Team2PenaltiesPenaltyTimeStartAllowedChangedEventHandler Team2PenaltiesPenaltyTimeStartAllowedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyTimeStartAllowedChangedEvent = (Team2PenaltiesPenaltyTimeStartAllowedChangedEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyTimeStartAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyTimeStartAllowedChangedEvent = (Team2PenaltiesPenaltyTimeStartAllowedChangedEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyTimeStartAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 start-permission changes.
        /// </summary>
        private Team2PenaltiesPenaltyTimeStartAllowedChangedEventHandler Team2PenaltiesPenaltyTimeStartAllowedChangedEvent;

        /// <summary>
        /// Event to notify when a Penalty's PenaltyTime StopAllowed state has changed.
        /// </summary>
        public event Team2PenaltiesPenaltyTimeStopAllowedChangedEventHandler Team2PenaltiesPenaltyTimeStopAllowedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2PenaltiesPenaltyTimeStopAllowedChangedEvent = (Team2PenaltiesPenaltyTimeStopAllowedChangedEventHandler)System.Delegate.Combine(Team2PenaltiesPenaltyTimeStopAllowedChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2PenaltiesPenaltyTimeStopAllowedChangedEvent = (Team2PenaltiesPenaltyTimeStopAllowedChangedEventHandler)System.Delegate.Remove(Team2PenaltiesPenaltyTimeStopAllowedChangedEvent, value);
            }
        }
        /// <summary>
        /// Null while nobody listens for team 2 stop-permission changes.
        /// </summary>
        private Team2PenaltiesPenaltyTimeStopAllowedChangedEventHandler Team2PenaltiesPenaltyTimeStopAllowedChangedEvent;

        /// <summary>
        /// Runs when any team 2 penalty clock reaches its target while running.
        /// </summary>
        private void m_oTeam2PenaltiesWatcher_PenaltyTimeExpired(object sender, PenaltyTimeExpiredEventArgs e)
        {
            Team2PenaltiesPenaltyTimeExpiredEventHandler TheEvent = Team2PenaltiesPenaltyTimeExpiredEvent;
            if ((TheEvent != null))
            {
                // Args pass through untouched; the Index was fixed by the watcher.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when any team 2 penalty's time text changes.
        /// </summary>
        private void m_oTeam2PenaltiesWatcher_PenaltyTimeFormattedChanged(object sender, PenaltyTimeFormattedChangedEventArgs e)
        {
            Team2PenaltiesPenaltyTimeFormattedChangedEventHandler TheEvent = Team2PenaltiesPenaltyTimeFormattedChangedEvent;
            if ((TheEvent != null))
            {
                // Same args instance, sender replaced by this API.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when any team 2 penalty clock starts or stops.
        /// </summary>
        private void m_oTeam2PenaltiesWatcher_PenaltyTimeRunningChanged(object sender, PenaltyTimeRunningChangedEventArgs e)
        {
            Team2PenaltiesPenaltyTimeRunningChangedEventHandler TheEvent = Team2PenaltiesPenaltyTimeRunningChangedEvent;
            if ((TheEvent != null))
            {
                // Index and Running forwarded unchanged.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when a team 2 penalty's player number changes.
        /// </summary>
        private void m_oTeam2PenaltiesWatcher_PlayerNumberChanged(object sender, PlayerNumberChangedEventArgs e)
        {
            Team2PenaltiesPlayerNumberChangedEventHandler TheEvent = Team2PenaltiesPlayerNumberChangedEvent;
            if ((TheEvent != null))
            {
                // Index and player number forwarded unchanged.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when a team 2 penalty's start permission changes.
        /// </summary>
        private void m_oTeam2PenaltiesWatcher_PenaltyTimeStartAllowedChanged(object sender, PenaltyActionAllowedChangedEventArgs e)
        {
            Team2PenaltiesPenaltyTimeStartAllowedChangedEventHandler TheEvent = Team2PenaltiesPenaltyTimeStartAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Index and ActionAllowed forwarded unchanged.
                TheEvent(this, e);
            }
        }

        /// <summary>
        /// Runs when a team 2 penalty's stop permission changes.
        /// </summary>
        private void m_oTeam2PenaltiesWatcher_PenaltyTimeStopAllowedChanged(object sender, PenaltyActionAllowedChangedEventArgs e)
        {
            Team2PenaltiesPenaltyTimeStopAllowedChangedEventHandler TheEvent = Team2PenaltiesPenaltyTimeStopAllowedChangedEvent;
            if ((TheEvent != null))
            {
                // Index and ActionAllowed forwarded unchanged.
                TheEvent(this, e);
            }
        }


        // API functions for Team-2 Penalties


        /// <summary>
        /// Adds a new Penalty to the Penalty list in the Scoreboard.
        /// </summary>
        public bool Team2PenaltiesAddPenalty(string PlayerNumber, bool PenaltyTimeIsEmpty, System.TimeSpan PenaltyTime)
        {
            // No scoreboard means nothing was added.
            if (m_oScoreboard == null)
            {
                return false;
            }
            // Success only when the team 2 list controller returns a non-null result from
            // AddPenalty.
            return AddPenalty(m_oScoreboard.Team2PenaltiesController, PlayerNumber, PenaltyTimeIsEmpty, PenaltyTime);
        }

        /// <summary>
        /// Edits the Penalty at the position indicated by the Index parameter in the Scoreboard.
        /// </summary>
        public bool Team2PenaltiesEditPenalty(int Index, string PlayerNumber, bool PenaltyTimeIsEmpty, System.TimeSpan PenaltyTime)
        {
            // False without a scoreboard.
            if (m_oScoreboard == null)
            {
                return false;
            }
            // Validates the index, then writes player number and time; true once both writes are
            // issued.
            return EditPenalty(m_oScoreboard.Team2PenaltiesController, Index, PlayerNumber, PenaltyTimeIsEmpty, PenaltyTime);
        }

        /// <summary>
        /// Deletes the Penalty at the position indicated by the Index parameter in the Scoreboard.
        /// </summary>
        public bool Team2PenaltiesRemovePenalty(int Index)
        {
            // No scoreboard, no removal.
            if (m_oScoreboard == null)
            {
                return false;
            }
            // Defers entirely to the team 2 list controller's RemovePenalty result.
            return RemovePenalty(m_oScoreboard.Team2PenaltiesController, Index);
        }

        /// <summary>
        /// Gets information about the Penalty at the position indicated by the Index parameter in the Scoreboard as a PenaltyInfo structure.
        /// </summary>
        public PenaltyInfo Team2PenaltiesGetPenalty(int Index)
        {
            if (m_oScoreboard == null)
            {
                // Null signals no scoreboard.
                return null;
            }
            // Null also for an invalid index or a missing penalty.
            return GetPenalty(m_oScoreboard.Team2PenaltiesController, Index);
        }

        /// <summary>
        /// Starts the Penalty Time for the Penalty at the position indicated by the Index parameter in the Scoreboard, 
        /// if its Penalty Time is allowed to start
        /// </summary>
        public bool Team2PenaltiesStartPenalty(int Index)
        {
            if (m_oScoreboard == null)
            {
                // No scoreboard, no start.
                return false;
            }
            // Starts only if the penalty's CanStart is true.
            return StartPenalty(m_oScoreboard.Team2PenaltiesController, Index);
        }

        /// <summary>
        /// Determines if starting the Penalty Time is allowed.
        /// </summary>
        public bool Team2PenaltiesStartPenaltyAllowed(int Index)
        {
            if (m_oScoreboard == null)
            {
                // Not allowed without a scoreboard.
                return false;
            }
            // CanStart of the team 2 penalty at Index, or false for an invalid index.
            return StartPenaltyAllowed(m_oScoreboard.Team2PenaltiesController, Index);
        }

        /// <summary>
        /// Stops the Penalty Time for the Penalty at the position indicated by the Index parameter in the Scoreboard, 
        /// if its Penalty Time is allowed to stop
        /// </summary>
        public bool Team2PenaltiesStopPenalty(int Index)
        {
            if (m_oScoreboard == null)
            {
                // No scoreboard, no stop.
                return false;
            }
            // Stops only if the penalty's CanStop is true.
            return StopPenalty(m_oScoreboard.Team2PenaltiesController, Index);
        }

        /// <summary>
        /// Determines if stopping the Penalty Time is allowed.
        /// </summary>
        public bool Team2PenaltiesStopPenaltyAllowed(int Index)
        {
            if (m_oScoreboard == null)
            {
                // Not allowed without a scoreboard.
                return false;
            }
            // CanStop of the team 2 penalty at Index, or false for an invalid index.
            return StopPenaltyAllowed(m_oScoreboard.Team2PenaltiesController, Index);
        }

        /// <summary>
        /// Gets the number of Penalties in the Scoreboard.
        /// </summary>
        /// <value>Count of penalties</value>
        public int Team2PenaltiesPenaltyCount
        {
            get
            {
                if (m_oScoreboard == null)
                {
                    // No penalties without a scoreboard.
                    return 0;
                }
                // Current count from the team 2 list controller.
                return PenaltyCount(m_oScoreboard.Team2PenaltiesController);
            }
        }


        // 
        // Team2Score property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oTeam2ScoreController
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController m_oTeam2ScoreController
        {
            // The watched team 2 score controller or null.
            get
            {
                return _m_oTeam2ScoreController;
            }
            // Synchronized swap of the team 2 score controller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Rebuilt handler, removable because delegates compare by method and target.
                MD.NumberComponents.INumberSource.ValueChangedEventHandler hdler = new MD.NumberComponents.INumberSource.ValueChangedEventHandler(m_oTeam2ScoreController_ValueChanged);
                // Unhook from the old controller.
                if ((_m_oTeam2ScoreController != null))
                {
                    _m_oTeam2ScoreController.ValueChanged -= hdler;
                }
                // Null leaves the team 2 score unwatched.
                _m_oTeam2ScoreController = value;
                // Hook the new controller so Team2ScoreChanged fires.
                if ((_m_oTeam2ScoreController != null))
                {
                    _m_oTeam2ScoreController.ValueChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam2ScoreController.
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController _m_oTeam2ScoreController;

        /// <summary>
        /// Event to notify when the Team2Score changes.
        /// </summary>
        public event Team2ScoreChangedEventHandler Team2ScoreChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2ScoreChangedEvent = (Team2ScoreChangedEventHandler)System.Delegate.Combine(Team2ScoreChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2ScoreChangedEvent = (Team2ScoreChangedEventHandler)System.Delegate.Remove(Team2ScoreChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when Team2ScoreChanged has no subscribers.
        /// </summary>
        private Team2ScoreChangedEventHandler Team2ScoreChangedEvent;

        /// <summary>
        /// Gets or sets the value of the Team2Score.
        /// </summary>
        public NumberState Team2ScoreRaw
        {
            get
            {
                if ((m_oScoreboard == null))
                {
                    // No scoreboard: score reads as empty with 0.
                    return new NumberState(true, 0L);
                }

                // Snapshot of the team 2 score controller.
                return new NumberState(m_oScoreboard.Team2ScoreController);
            }
            set
            {
                // Writes are dropped after close.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // Empty clears the score, otherwise Value is set.
                NumberStateToController(value, m_oScoreboard.Team2ScoreController);
            }
        }

        /// <summary>
        /// Team2ScoreFormatted property as a formatted string
        /// </summary>
        public string Team2ScoreFormatted
        {
            get
            {
                // Empty string without a scoreboard.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Untrimmed text.
                return m_oScoreboard.Team2ScoreFormatted.Data;
            }
        }

        /// <summary>
        /// Runs on each team 2 score change.
        /// </summary>
        private void m_oTeam2ScoreController_ValueChanged(MD.NumberComponents.INumberSource sender, MD.NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Local copy before the null test.
            Team2ScoreChangedEventHandler TheEvent = Team2ScoreChangedEvent;
            if ((TheEvent != null))
            {
                // Wrapped as NumberChangedEventArgs.
                TheEvent(this, new NumberChangedEventArgs(e));
            }
        }


        // 
        // Team 2 Shots property
        // 

        /// <summary>
        /// ReadOnlyGeneric for m_oTeam2ShotsOnGoalController
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController m_oTeam2ShotsOnGoalController
        {
            // The watched team 2 shots controller or null.
            get
            {
                return _m_oTeam2ShotsOnGoalController;
            }
            // Synchronized swap of the team 2 shots controller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Rebuilt handler matching the earlier subscription.
                MD.NumberComponents.INumberSource.ValueChangedEventHandler hdler = new MD.NumberComponents.INumberSource.ValueChangedEventHandler(m_oTeam2ShotsOnGoalController_ValueChanged);
                // Unhook from the previous controller.
                if ((_m_oTeam2ShotsOnGoalController != null))
                {
                    _m_oTeam2ShotsOnGoalController.ValueChanged -= hdler;
                }
                // Null leaves team 2 shots unwatched.
                _m_oTeam2ShotsOnGoalController = value;
                // Hook the new controller so Team2ShotsOnGoalChanged fires.
                if ((_m_oTeam2ShotsOnGoalController != null))
                {
                    _m_oTeam2ShotsOnGoalController.ValueChanged += hdler;
                }
            }
        }
        /// <summary>
        /// Backing field behind m_oTeam2ShotsOnGoalController.
        /// </summary>
        private MD.NumberComponents.NumberContainer.ExternalController _m_oTeam2ShotsOnGoalController;

        /// <summary>
        /// Event to notify when the Team2ShotsOnGoal changes.
        /// </summary>
        public event Team2ShotsOnGoalChangedEventHandler Team2ShotsOnGoalChanged
        {
            // Add accessor locked on this instance.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                Team2ShotsOnGoalChangedEvent = (Team2ShotsOnGoalChangedEventHandler)System.Delegate.Combine(Team2ShotsOnGoalChangedEvent, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                Team2ShotsOnGoalChangedEvent = (Team2ShotsOnGoalChangedEventHandler)System.Delegate.Remove(Team2ShotsOnGoalChangedEvent, value);
            }
        }
        /// <summary>
        /// Null when there are no subscribers.
        /// </summary>
        private Team2ShotsOnGoalChangedEventHandler Team2ShotsOnGoalChangedEvent;

        /// <summary>
        /// Gets or sets the value of the Team2ShotsOnGoal.
        /// </summary>
        public NumberState Team2ShotsOnGoalRaw
        {
            get
            {
                if ((m_oScoreboard == null))
                {
                    // No scoreboard: shots read as empty with 0.
                    return new NumberState(true, 0L);
                }

                // Snapshot of the team 2 shots controller.
                return new NumberState(m_oScoreboard.Team2ShotsOnGoalController);
            }
            set
            {
                // Ignored after close.
                if ((m_oScoreboard == null))
                {
                    return;
                }

                // Empty clears, otherwise Value is written.
                NumberStateToController(value, m_oScoreboard.Team2ShotsOnGoalController);
            }
        }

        /// <summary>
        /// Team2ShotsOnGoalFormatted property as a formatted string
        /// </summary>
        public string Team2ShotsOnGoalFormatted
        {
            get
            {
                // Empty string without a scoreboard.
                if ((m_oScoreboard == null))
                {
                    return "";
                }
                // Untrimmed text.
                return m_oScoreboard.Team2ShotsOnGoalFormatted.Data;
            }
        }

        /// <summary>
        /// Runs on each team 2 shots change.
        /// </summary>
        private void m_oTeam2ShotsOnGoalController_ValueChanged(MD.NumberComponents.INumberSource sender, MD.NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Copy, test, invoke.
            Team2ShotsOnGoalChangedEventHandler TheEvent = Team2ShotsOnGoalChangedEvent;
            if ((TheEvent != null))
            {
                // Converted into NumberChangedEventArgs.
                TheEvent(this, new NumberChangedEventArgs(e));
            }
        }


        // 
        // Common number state
        // 

        /// <summary>
        /// Structure to hold either a numeric value or an empty state.
        /// </summary>
        public class NumberState
        {

            /// <summary>
            /// Callers use this to build a value to assign. For example, NumberState(false, 3) sets
            /// 3, and NumberState(true, 0) clears; Value is ignored whenever IsEmpty is true.
            /// </summary>
            public NumberState(bool IsEmpty, long Value)
            {
                // Both fields are set only here, so an instance never changes after construction.
                m_IsEmpty = IsEmpty;
                m_lValue = Value;
            }

            /// <summary>
            /// Chains to the public constructor with the controller's IsEmpty and Value as read at
            /// this moment.
            /// </summary>
            internal NumberState(MD.NumberComponents.NumberContainer.ExternalController NumberController)
                : this(NumberController.IsEmpty, NumberController.Value)
            {
            }

            /// <summary>
            /// Same for the EventArgsState carried by a ValueChanged event, so the args report the
            /// state at the time of the change.
            /// </summary>
            internal NumberState(MD.NumberComponents.NumberContainer.EventArgsState NumberContainerState)
                : this(NumberContainerState.IsEmpty, NumberContainerState.Value)
            {
            }

            /// <summary>
            /// True means the counter shows no number; Value should then be disregarded.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return m_IsEmpty;
                }
            }

            /// <summary>
            /// Meaningful only while IsEmpty is false.
            /// </summary>
            public long Value
            {
                get
                {
                    return m_lValue;
                }
            }

            /// <summary>
            /// Immutable empty flag.
            /// </summary>
            private bool m_IsEmpty;
            /// <summary>
            /// Immutable numeric value.
            /// </summary>
            private long m_lValue;
        }

        /// <summary>
        /// Package of NumberState arguments for a change in the numeric value.
        /// </summary>
        public class NumberChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Set once in the constructor.
            /// </summary>
            private NumberState m_oNewState;

            /// <summary>
            /// Accepts any NumberState, including null, without checking.
            /// </summary>
            public NumberChangedEventArgs(NumberState NewState)
            {
                m_oNewState = NewState;
            }

            /// <summary>
            /// Wraps the scoreboard event's NewState in an API NumberState, so subscribers never
            /// see the scoreboard's types.
            /// </summary>
            internal NumberChangedEventArgs(MD.NumberComponents.NumberContainer.ValueChangedEventArgs NumberContainerEventArgs)
                : this(new NumberState(NumberContainerEventArgs.NewState))
            {
            }

            /// <summary>
            /// The state after the change.
            /// </summary>
            public NumberState NewState
            {
                get
                {
                    return m_oNewState;
                }
            }
        }

        /// <summary>
        /// Delegate for the Team1ScoreChanged event
        /// </summary>
        public delegate void Team1ScoreChangedEventHandler(object sender, NumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the Team2ScoreChanged event
        /// </summary>
        public delegate void Team2ScoreChangedEventHandler(object sender, NumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the PeriodChanged event
        /// </summary>
        public delegate void PeriodChangedEventHandler(object sender, NumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the Team1ShotsOnGoalChanged event
        /// </summary>
        public delegate void Team1ShotsOnGoalChangedEventHandler(object sender, NumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the Team2ShotsOnGoalChanged event
        /// </summary>
        public delegate void Team2ShotsOnGoalChangedEventHandler(object sender, NumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the Team1FoulsChanged event
        /// </summary>
        public delegate void Team1FoulsChangedEventHandler(object sender, NumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the Team2FoulsChanged event
        /// </summary>
        public delegate void Team2FoulsChangedEventHandler(object sender, NumberChangedEventArgs e);


        // 
        // Common functions for the Number container states
        // 

        private void NumberStateToController(NumberState State, MD.NumberComponents.NumberContainer.ExternalController Controller)
        {
            // A null state is ignored rather than treated as empty.
            if ((State == null))
            {
                return;
            }
            // A null controller is ignored too, so the call is a no-op instead of an exception.
            if ((Controller == null))
            {
                return;
            }
            // Empty wins over Value: (true, 5) clears the number and discards the 5.
            if (State.IsEmpty)
            {
                // ClearValue puts the controller into its empty state.
                Controller.ClearValue();
            }
            else
            {
                // Example: (false, 5) calls SetValue(5).
                Controller.SetValue(State.Value);
            }
        }


        // 
        // Common functions for the Penalty lists
        // 

        private bool AddPenalty(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, string PlayerNumber, bool PenaltyTimeIsEmpty, System.TimeSpan PenaltyTime)
        {
            // The PenaltyData is built before the controller check; with a null controller it is
            // simply discarded.
            MD.PenaltyComponents.PenaltyData NewPenalty = new MD.PenaltyComponents.PenaltyData();
            // A missing list controller reports failure.
            if (PenaltyController == null)
            {
                return false;
            }
            // The player number is stored as given; no validation happens here.
            NewPenalty.PlayerNumber = PlayerNumber;
            // PenaltyTimeEmpty is stored alongside PenaltyTime, so the time value travels with the
            // data even when marked empty.
            NewPenalty.PenaltyTime = PenaltyTime;
            NewPenalty.PenaltyTimeEmpty = PenaltyTimeIsEmpty;
            // Success is judged only by the list controller's AddPenalty returning a non-null
            // result.
            return (PenaltyController.AddPenalty(NewPenalty) != null);
        }

        /// <summary>
        /// Shared by both teams; the caller picks the list controller.
        /// </summary>
        private bool EditPenalty(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, int Index, string PlayerNumber, bool PenaltyTimeIsEmpty, System.TimeSpan PenaltyTime)
        {
            // A missing controller gives false.
            if (PenaltyController == null)
            {
                return false;
            }
            // The index is validated before indexing, so an out-of-range Index returns false
            // instead of reaching the indexer.
            if (!PenaltyController.IsPenaltyIndexValid(Index))
            {
                return false;
            }
            // Fetches the live penalty controller, not a copy.
            MD.PenaltyComponents.Penalty.ExternalController ThePenalty = PenaltyController[Index];
            // A null entry at a valid index also reports failure.
            if (ThePenalty == null)
            {
                return false;
            }
            // The player number is written before the time. Both are written on success, so
            // callers pass current values for fields they mean to keep.
            ThePenalty.PlayerNumberController.SetValue(PlayerNumber);
            // Empty clears the penalty time and ignores PenaltyTime.
            if (PenaltyTimeIsEmpty)
            {
                // ClearTime puts the penalty clock into its empty state.
                ThePenalty.PenaltyTimeController.ClearTime();
            }
            else
            {
                // Otherwise the given time is written.
                ThePenalty.PenaltyTimeController.SetTime(PenaltyTime);
            }
            // True reports that the writes were issued; the penalty is not read back.
            return true;
        }

        /// <summary>
        /// Shared remove helper for both teams.
        /// </summary>
        private bool RemovePenalty(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, int Index)
        {
            // A missing controller gives false.
            if (PenaltyController == null)
            {
                return false;
            }
            // No local index check here; validity is left to the list controller.
            return PenaltyController.RemovePenalty(Index);
        }

        /// <summary>
        /// Shared read helper for both teams.
        /// </summary>
        private PenaltyInfo GetPenalty(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, int Index)
        {
            // Null for a missing controller.
            if (PenaltyController == null)
            {
                return null;
            }
            // Null for an out-of-range index.
            if (!PenaltyController.IsPenaltyIndexValid(Index))
            {
                return null;
            }
            // The live penalty controller at Index.
            MD.PenaltyComponents.Penalty.ExternalController ThePenalty = PenaltyController[Index];
            // Null for a missing entry.
            if (ThePenalty == null)
            {
                return null;
            }
            // A fresh snapshot on each call; later changes to the penalty do not update it.
            return new PenaltyInfo(ThePenalty);
        }

        /// <summary>
        /// Shared start helper for both teams.
        /// </summary>
        private bool StartPenalty(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, int Index)
        {
            // Missing controller gives false.
            if (PenaltyController == null)
            {
                return false;
            }
            // Invalid index gives false.
            if (!PenaltyController.IsPenaltyIndexValid(Index))
            {
                return false;
            }
            MD.PenaltyComponents.Penalty.ExternalController ThePenalty = PenaltyController[Index];
            // Missing entry gives false.
            if (ThePenalty == null)
            {
                return false;
            }
            // CanStart gates the start; a refusal returns false without touching the clock.
            if (!ThePenalty.CanStart.Data)
            {
                return false;
            }
            // Starts the penalty's own clock through its time controller.
            ThePenalty.PenaltyTimeController.StartRunning();
            // True means StartRunning was called.
            return true;
        }

        /// <summary>
        /// Same validation chain as StartPenalty, without acting.
        /// </summary>
        private bool StartPenaltyAllowed(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, int Index)
        {
            if (PenaltyController == null)
            {
                // Missing controller means not allowed.
                return false;
            }
            if (!PenaltyController.IsPenaltyIndexValid(Index))
            {
                // Invalid index means not allowed.
                return false;
            }
            MD.PenaltyComponents.Penalty.ExternalController ThePenalty = PenaltyController[Index];
            if (ThePenalty == null)
            {
                // Missing entry means not allowed.
                return false;
            }
            // The penalty's current CanStart value.
            return ThePenalty.CanStart.Data;
        }

        /// <summary>
        /// Shared stop helper for both teams.
        /// </summary>
        private bool StopPenalty(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, int Index)
        {
            if (PenaltyController == null)
            {
                // Missing controller gives false.
                return false;
            }
            if (!PenaltyController.IsPenaltyIndexValid(Index))
            {
                // Invalid index gives false.
                return false;
            }
            MD.PenaltyComponents.Penalty.ExternalController ThePenalty = PenaltyController[Index];
            if (ThePenalty == null)
            {
                // Missing entry gives false.
                return false;
            }
            // CanStop gates the stop; a refusal returns false and leaves the clock running.
            if (!ThePenalty.CanStop.Data)
            {
                return false;
            }
            // Stops the penalty's clock through its time controller.
            ThePenalty.PenaltyTimeController.StopRunning();
            // True means StopRunning was called.
            return true;
        }

        /// <summary>
        /// Permission check mirroring StopPenalty.
        /// </summary>
        private bool StopPenaltyAllowed(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController, int Index)
        {
            if (PenaltyController == null)
            {
                // Missing controller means not allowed.
                return false;
            }
            if (!PenaltyController.IsPenaltyIndexValid(Index))
            {
                // Invalid index means not allowed.
                return false;
            }
            MD.PenaltyComponents.Penalty.ExternalController ThePenalty = PenaltyController[Index];
            if (ThePenalty == null)
            {
                // Missing entry means not allowed.
                return false;
            }
            // The penalty's current CanStop value.
            return ThePenalty.CanStop.Data;
        }

        /// <summary>
        /// Shared count helper for both teams.
        /// </summary>
        private int PenaltyCount(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyController)
        {
            if (PenaltyController == null)
            {
                // A missing controller counts as zero penalties.
                return 0;
            }
            // Count from the list controller at this moment.
            return PenaltyController.PenaltyCount;
        }


        // 
        // Common API for Clock Running Changed event
        // 

        /// <summary>
        /// Package of arguments for a change in the ClockRunning value.
        /// </summary>
        public class ClockRunningChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Set once in the constructor.
            /// </summary>
            private bool m_Running;

            /// <summary>
            /// Captures the clock's new running state.
            /// </summary>
            public ClockRunningChangedEventArgs(bool Running)
            {
                m_Running = Running;
            }

            /// <summary>
            /// True when the clock has just started, false when it has just stopped.
            /// </summary>
            public bool Running
            {
                get
                {
                    return m_Running;
                }
            }
        }

        /// <summary>
        /// Package of arguments for a ClockExpired event
        /// </summary>
        public class ClockExpiredEventArgs : System.EventArgs
        {
            /// <summary>
            /// Carries no data; which clock expired is told by the event it comes with.
            /// </summary>
            public ClockExpiredEventArgs()
            {
            }
        }

        /// <summary>
        /// Structure to hold either a numeric time value, or an empty state.
        /// </summary>
        public class TimeState
        {

            /// <summary>
            /// Callers build one to assign a clock. Time is ignored whenever IsEmpty is true.
            /// </summary>
            public TimeState(bool IsEmpty, System.TimeSpan Time)
            {
                // Fields are assigned only here, so the state is immutable.
                m_IsEmpty = IsEmpty;
                m_oTime = Time;
            }

            /// <summary>
            /// Reads IsEmpty and LastTickTime from the controller at construction; ShotClockTimeRaw
            /// uses this for its snapshot.
            /// </summary>
            internal TimeState(MD.TimeComponents.Clock.ExternalController TimeController)
                : this(TimeController.IsEmpty, TimeController.LastTickTime)
            {
            }

            /// <summary>
            /// True means the clock shows no time.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return m_IsEmpty;
                }
            }

            /// <summary>
            /// Meaningful only while IsEmpty is false.
            /// </summary>
            public System.TimeSpan Time
            {
                get
                {
                    return m_oTime;
                }
            }

            /// <summary>
            /// Immutable empty flag.
            /// </summary>
            private bool m_IsEmpty;
            /// <summary>
            /// Immutable time value.
            /// </summary>
            private System.TimeSpan m_oTime;
        }


        // 
        // Common API for Clock formatted time
        // 

        /// <summary>
        /// Package of arguments for a change in the Clock's formatted time
        /// </summary>
        public class ClockFormattedChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Set once in the constructor.
            /// </summary>
            private string m_sFormattedTime;

            /// <summary>
            /// Stores the text exactly as the source reported it.
            /// </summary>
            public ClockFormattedChangedEventArgs(string FormattedTime)
            {
                m_sFormattedTime = FormattedTime;
            }

            /// <summary>
            /// The new display text, untrimmed.
            /// </summary>
            public string FormattedTime
            {
                get
                {
                    return m_sFormattedTime;
                }
            }
        }

        /// <summary>
        /// Clock counterpart of NumberStateToController.
        /// </summary>
        private void TimeStateToController(TimeState State, MD.TimeComponents.Clock.ExternalController Controller)
        {
            // A null state is ignored.
            if ((State == null))
            {
                return;
            }
            // A null controller is ignored.
            if ((Controller == null))
            {
                return;
            }
            // Empty wins: (true, 45 s) clears the clock and discards the 45 seconds.
            if (State.IsEmpty)
            {
                // Clears the clock's time.
                Controller.ClearTime();
            }
            else
            {
                // Example: (false, 45 s) sets the clock to 45 seconds.
                Controller.SetTime(State.Time);
            }
        }


        // 
        // API for Penalty Lists of each team
        // 

        /// <summary>
        /// Information about a Penalty.
        /// </summary>
        public class PenaltyInfo
        {
            /// <summary>
            /// Public constructor for building values; the API itself uses the internal one.
            /// </summary>
            public PenaltyInfo(string PlayerNumber, bool PenaltyTimeIsEmpty, System.TimeSpan PenaltyTime, string PenaltyTimeFormatted)
            {
                // Fields are assigned only in constructors, so an instance is immutable.
                m_sPlayerNumber = PlayerNumber;
                m_PenaltyTimeIsEmpty = PenaltyTimeIsEmpty;
                m_oPenaltyTime = PenaltyTime;
                m_sPenaltyTimeFormatted = PenaltyTimeFormatted;
            }

            /// <summary>
            /// Snapshot constructor used by GetPenalty and the penalty event args.
            /// </summary>
            internal PenaltyInfo(MD.PenaltyComponents.Penalty.ExternalController PenaltyController)
            {
                // A null controller leaves all fields at their defaults: null strings, false and
                // TimeSpan.Zero.
                if (PenaltyController == null)
                {
                    return;
                }
                // Local alias; each value below is read once, so the result is a point-in-time
                // snapshot.
                MD.PenaltyComponents.Penalty.ExternalController CurrentPenalty = PenaltyController;
                // Raw player number from its controller, not the formatted text.
                m_sPlayerNumber = CurrentPenalty.PlayerNumberController.Value;
                // Whether the penalty clock is empty.
                m_PenaltyTimeIsEmpty = CurrentPenalty.PenaltyTimeController.IsEmpty;
                // The penalty clock's LastTickTime.
                m_oPenaltyTime = CurrentPenalty.PenaltyTimeController.LastTickTime;
                // Display text of the penalty time.
                m_sPenaltyTimeFormatted = CurrentPenalty.PenaltyTimeFormatted.Data;
            }

            /// <summary>
            /// Player number as stored in the penalty.
            /// </summary>
            public string PlayerNumber
            {
                get
                {
                    return m_sPlayerNumber;
                }
            }

            /// <summary>
            /// When true, PenaltyTime should be disregarded.
            /// </summary>
            public bool PenaltyTimeIsEmpty
            {
                get
                {
                    return m_PenaltyTimeIsEmpty;
                }
            }

            /// <summary>
            /// Time captured when the snapshot was taken.
            /// </summary>
            public System.TimeSpan PenaltyTime
            {
                get
                {
                    return m_oPenaltyTime;
                }
            }
            /// <summary>
            /// Display text captured when the snapshot was taken.
            /// </summary>
            public string PenaltyTimeFormatted
            {
                get
                {
                    return m_sPenaltyTimeFormatted;
                }
            }

            /// <summary>
            /// Snapshot fields, set only in constructors.
            /// </summary>
            private string m_sPlayerNumber;
            private bool m_PenaltyTimeIsEmpty;
            private System.TimeSpan m_oPenaltyTime;
            private string m_sPenaltyTimeFormatted;
        }


        /// <summary>
        /// Package of args for the PenaltyAdded event.
        /// </summary>
        public class PenaltyAddedEventArgs : System.EventArgs
        {
            /// <summary>
            /// List position of the added penalty.
            /// </summary>
            private int m_iIndex;
            /// <summary>
            /// Snapshot of the added penalty.
            /// </summary>
            private PenaltyInfo m_oPenalty;

            /// <summary>
            /// Public form for callers constructing args directly.
            /// </summary>
            public PenaltyAddedEventArgs(int Index, PenaltyInfo Penalty)
            {
                m_iIndex = Index;
                m_oPenalty = Penalty;
            }

            /// <summary>
            /// Builds the PenaltyInfo from the event's Penalty while the event is being handled.
            /// </summary>
            internal PenaltyAddedEventArgs(MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventArgs PenaltyListControllerEventArgs)
                : this(PenaltyListControllerEventArgs.PenaltyIndex, new PenaltyInfo(PenaltyListControllerEventArgs.Penalty))
            {
            }

            /// <summary>
            /// Position reported by the list controller.
            /// </summary>
            public int Index
            {
                get
                {
                    return m_iIndex;
                }
            }
            /// <summary>
            /// Snapshot, not a live handle.
            /// </summary>
            public PenaltyInfo Penalty
            {
                get
                {
                    return m_oPenalty;
                }
            }
        }

        /// <summary>
        /// Package of args for the PenaltyMoved event.
        /// </summary>
        public class PenaltyMovedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Position before the move.
            /// </summary>
            private int m_iOldIndex;
            /// <summary>
            /// Position after the move.
            /// </summary>
            private int m_iNewIndex;
            /// <summary>
            /// Snapshot of the moved penalty.
            /// </summary>
            private PenaltyInfo m_oPenalty;

            /// <summary>
            /// Public form taking both indices and a snapshot.
            /// </summary>
            public PenaltyMovedEventArgs(int OldIndex, int NewIndex, PenaltyInfo Penalty)
            {
                m_iOldIndex = OldIndex;
                m_iNewIndex = NewIndex;
                m_oPenalty = Penalty;
            }


            /// <summary>
            /// Copies both indices from the list's args and snapshots the moved penalty.
            /// </summary>
            internal PenaltyMovedEventArgs(MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyMovedEventArgs PenaltyListControllerEventArgs)
                : this(PenaltyListControllerEventArgs.OldPenaltyIndex, PenaltyListControllerEventArgs.NewPenaltyIndex, new PenaltyInfo(PenaltyListControllerEventArgs.Penalty))
            {
            }

            /// <summary>
            /// Where the penalty was.
            /// </summary>
            public int OldIndex
            {
                get
                {
                    return m_iOldIndex;
                }
            }

            /// <summary>
            /// Where the penalty now is.
            /// </summary>
            public int NewIndex
            {
                get
                {
                    return m_iNewIndex;
                }
            }

            /// <summary>
            /// Snapshot of the moved penalty.
            /// </summary>
            public PenaltyInfo Penalty
            {
                get
                {
                    return m_oPenalty;
                }
            }
        }

        /// <summary>
        /// Package of args for the PenaltyRemoved event.
        /// </summary>
        public class PenaltyRemovedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Position the penalty had before removal.
            /// </summary>
            private int m_iIndex;
            /// <summary>
            /// Snapshot of the removed penalty.
            /// </summary>
            private PenaltyInfo m_oPenalty;

            /// <summary>
            /// Public form for callers constructing args directly.
            /// </summary>
            public PenaltyRemovedEventArgs(int Index, PenaltyInfo Penalty)
            {
                m_iIndex = Index;
                m_oPenalty = Penalty;
            }


            /// <summary>
            /// The snapshot is read from the removed penalty's controller as carried by the list's
            /// args.
            /// </summary>
            internal PenaltyRemovedEventArgs(MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventArgs PenaltyListControllerEventArgs)
                : this(PenaltyListControllerEventArgs.PenaltyIndex, new PenaltyInfo(PenaltyListControllerEventArgs.Penalty))
            {
            }

            /// <summary>
            /// Former list position.
            /// </summary>
            public int Index
            {
                get
                {
                    return m_iIndex;
                }
            }

            /// <summary>
            /// Snapshot of the removed penalty.
            /// </summary>
            public PenaltyInfo Penalty
            {
                get
                {
                    return m_oPenalty;
                }
            }
        }

        /// <summary>
        /// Package of args for the PlayerNumberChanged event.
        /// </summary>
        public class PlayerNumberChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// List position when the change was raised.
            /// </summary>
            private int m_iIndex;
            /// <summary>
            /// New formatted player number.
            /// </summary>
            private string m_sPlayerNumber;

            /// <summary>
            /// Index is the penalty's list position when the watcher raised the event.
            /// </summary>
            public PlayerNumberChangedEventArgs(int Index, string NewPlayerNumber)
            {
                m_iIndex = Index;
                m_sPlayerNumber = NewPlayerNumber;
            }

            /// <summary>
            /// Current position of the penalty in its list.
            /// </summary>
            public int Index
            {
                get
                {
                    return m_iIndex;
                }
            }

            /// <summary>
            /// Formatted player number text.
            /// </summary>
            public string PlayerNumber
            {
                get
                {
                    return m_sPlayerNumber;
                }
            }
        }

        /// <summary>
        /// Package of info for a change in the penalty running state.
        /// </summary>
        public class PenaltyTimeRunningChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// List position of the penalty.
            /// </summary>
            private int m_iIndex;
            /// <summary>
            /// New running state.
            /// </summary>
            private bool m_Running;

            /// <summary>
            /// Pairs the penalty's current index with its running flag.
            /// </summary>
            public PenaltyTimeRunningChangedEventArgs(int Index, bool Running)
            {
                m_iIndex = Index;
                m_Running = Running;
            }

            /// <summary>
            /// Position at the time of raising.
            /// </summary>
            public int Index
            {
                get
                {
                    return m_iIndex;
                }
            }

            /// <summary>
            /// True when started, false when stopped.
            /// </summary>
            public bool Running
            {
                get
                {
                    return m_Running;
                }
            }
        }

        /// <summary>
        /// Package of info for a change in the penalty expired state.
        /// </summary>
        public class PenaltyTimeExpiredEventArgs : System.EventArgs
        {
            /// <summary>
            /// List position of the penalty whose time was reached.
            /// </summary>
            private int m_iIndex;

            /// <summary>
            /// Only the index is carried; no time value.
            /// </summary>
            public PenaltyTimeExpiredEventArgs(int Index)
            {
                m_iIndex = Index;
            }

            /// <summary>
            /// Position at the time of raising.
            /// </summary>
            public int Index
            {
                get
                {
                    return m_iIndex;
                }
            }
        }

        /// <summary>
        /// Package of info for a change in the penalty displayed time.
        /// </summary>
        public class PenaltyTimeFormattedChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// List position of the penalty.
            /// </summary>
            private int m_iIndex;
            /// <summary>
            /// New display text of its time.
            /// </summary>
            private string m_sFormattedTime;

            /// <summary>
            /// Pairs the index with the new text.
            /// </summary>
            public PenaltyTimeFormattedChangedEventArgs(int Index, string FormattedTime)
            {
                m_iIndex = Index;
                m_sFormattedTime = FormattedTime;
            }

            /// <summary>
            /// Position at the time of raising.
            /// </summary>
            public int Index
            {
                get
                {
                    return m_iIndex;
                }
            }

            /// <summary>
            /// The text exactly as the source reported it.
            /// </summary>
            public string FormattedTime
            {
                get
                {
                    return m_sFormattedTime;
                }
            }
        }

        /// <summary>
        /// Package of info for a change in the penalty allowed/denied state.
        /// </summary>
        public class PenaltyActionAllowedChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Shared by the start-allowed and stop-allowed events; which action it concerns
            /// depends on the event it comes with.
            /// </summary>
            private int m_iIndex;
            /// <summary>
            /// New permission flag.
            /// </summary>
            private bool m_ActionAllowed;

            /// <summary>
            /// Pairs the index with the permission.
            /// </summary>
            public PenaltyActionAllowedChangedEventArgs(int Index, bool ActionAllowed)
            {
                m_iIndex = Index;
                m_ActionAllowed = ActionAllowed;
            }

            /// <summary>
            /// Position at the time of raising.
            /// </summary>
            public int Index
            {
                get
                {
                    return m_iIndex;
                }
            }
            /// <summary>
            /// True when the action is now permitted.
            /// </summary>
            public bool ActionAllowed
            {
                get
                {
                    return m_ActionAllowed;
                }
            }
        }


        // API watcher

        /// <summary>
        /// Event logic for watching saparate PenaltyControllers inside a PenaltyListController
        /// </summary>
        private class PenaltyListControllerWatcher : System.IDisposable
        {
            /// <summary>
            /// The PenaltyListController instance that we're currently watching
            /// </summary>
            private MD.PenaltyComponents.PenaltyList.ExternalController m_oPenaltyListController
            {
                // The list whose penalties are being watched, or null after Dispose.
                get
                {
                    return _m_oPenaltyListController;
                }
                // Synchronized swap of the list subscription.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                set
                {
                    // Only add and remove are watched; moves need no rewiring because indices are
                    // looked up when an event is raised.
                    MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventHandler PenaltyRemovedHandler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventHandler(m_oPenaltyListController_PenaltyRemoved);
                    MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventHandler PenaltyAddedHandler = new MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventHandler(m_oPenaltyListController_PenaltyAdded);
                    // Detach both handlers from the old list.
                    if ((_m_oPenaltyListController != null))
                    {
                        _m_oPenaltyListController.PenaltyRemoved -= PenaltyRemovedHandler;
                        _m_oPenaltyListController.PenaltyAdded -= PenaltyAddedHandler;
                    }
                    // Null, as set by Dispose, stops tracking additions and removals.
                    _m_oPenaltyListController = value;
                    // Attach both handlers to the new list.
                    if ((_m_oPenaltyListController != null))
                    {
                        _m_oPenaltyListController.PenaltyRemoved += PenaltyRemovedHandler;
                        _m_oPenaltyListController.PenaltyAdded += PenaltyAddedHandler;
                    }
                }
            }
            /// <summary>
            /// Backing field behind m_oPenaltyListController.
            /// </summary>
            private MD.PenaltyComponents.PenaltyList.ExternalController _m_oPenaltyListController;

            /// <summary>
            /// Collection of watchers for individual PenaltyControllers in the PenaltyListController
            /// </summary>
            private System.Collections.Generic.Dictionary<MD.PenaltyComponents.Penalty.ExternalController, PenaltyControllerWatcher> m_oPenaltyControllerWatchers;

            // 
            // PlayerNumberChanged event 
            // 

            public event PlayerNumberChangedEventHandler PlayerNumberChanged
            {
                // Add accessor locked on this watcher.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    PlayerNumberChangedEvent = (PlayerNumberChangedEventHandler)System.Delegate.Combine(PlayerNumberChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    PlayerNumberChangedEvent = (PlayerNumberChangedEventHandler)System.Delegate.Remove(PlayerNumberChangedEvent, value);
                }
            }
            /// <summary>
            /// Null while the owning API has not subscribed.
            /// </summary>
            private PlayerNumberChangedEventHandler PlayerNumberChangedEvent;

            /// <summary>
            /// Call this instead of raising the event directly, so that the Index value is mapped correctly from the Penalty object's ClockIndex
            /// </summary>
            private void RaisePlayerNumberChanged(PenaltyControllerWatcher Penalty, string NewPlayerNumber)
            {
                // Called by a child watcher, never by the penalty sources directly.
                PlayerNumberChangedEventHandler TheEvent = PlayerNumberChangedEvent;
                if ((TheEvent != null))
                {
                    // GetIndexOfPenalty maps the child's controller to its current position, so a
                    // penalty that moved from index 2 to 0 reports 0.
                    TheEvent(this, new PlayerNumberChangedEventArgs(m_oPenaltyListController.GetIndexOfPenalty(Penalty.PenaltyController), NewPlayerNumber));
                }
            }

            // 
            // PenaltyTimeRunningChanged event  
            // 

            /// <summary>
            /// Event that fires when anyone of the Penalty clocks changes its running state
            /// </summary>
            public event PenaltyTimeRunningChangedEventHandler PenaltyTimeRunningChanged
            {
                // Add accessor locked on this watcher.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    PenaltyTimeRunningChangedEvent = (PenaltyTimeRunningChangedEventHandler)System.Delegate.Combine(PenaltyTimeRunningChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    PenaltyTimeRunningChangedEvent = (PenaltyTimeRunningChangedEventHandler)System.Delegate.Remove(PenaltyTimeRunningChangedEvent, value);
                }
            }
            /// <summary>
            /// Null while nobody subscribes.
            /// </summary>
            private PenaltyTimeRunningChangedEventHandler PenaltyTimeRunningChangedEvent;

            /// <summary>
            /// Call this instead of raising the event directly, so that the Index value is mapped correctly from the Penalty object's ClockIndex
            /// </summary>
            private void RaisePenaltyTimeRunningChanged(PenaltyControllerWatcher Penalty, bool Running)
            {
                // Called by a child when its clock starts or stops.
                PenaltyTimeRunningChangedEventHandler TheEvent = PenaltyTimeRunningChangedEvent;
                if ((TheEvent != null))
                {
                    // Index resolved at raise time from the child's controller.
                    TheEvent(this, new PenaltyTimeRunningChangedEventArgs(m_oPenaltyListController.GetIndexOfPenalty(Penalty.PenaltyController), Running));
                }
            }

            // 
            // PenaltyTimeExpired event  
            // 

            /// <summary>
            /// Event that fires when anyone of the Penalty clocks hits zero
            /// </summary>
            public event PenaltyTimeExpiredEventHandler PenaltyTimeExpired
            {
                // Add accessor locked on this watcher.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    PenaltyTimeExpiredEvent = (PenaltyTimeExpiredEventHandler)System.Delegate.Combine(PenaltyTimeExpiredEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    PenaltyTimeExpiredEvent = (PenaltyTimeExpiredEventHandler)System.Delegate.Remove(PenaltyTimeExpiredEvent, value);
                }
            }
            /// <summary>
            /// Null while nobody subscribes.
            /// </summary>
            private PenaltyTimeExpiredEventHandler PenaltyTimeExpiredEvent;

            /// <summary>
            /// Call this instead of raising the event directly, so that the Index value is mapped correctly from the Penalty object's ClockIndex
            /// </summary>
            private void RaisePenaltyTimeExpired(PenaltyControllerWatcher Penalty)
            {
                // Called by a child only when its clock reached its target while running.
                PenaltyTimeExpiredEventHandler TheEvent = PenaltyTimeExpiredEvent;
                if ((TheEvent != null))
                {
                    // Index resolved at raise time.
                    TheEvent(this, new PenaltyTimeExpiredEventArgs(m_oPenaltyListController.GetIndexOfPenalty(Penalty.PenaltyController)));
                }
            }

            // 
            // PenaltyTimeFormattedChanged event  
            // 

            /// <summary>
            /// Event that fires when anyone of the Penalty clocks changes its formatted string state
            /// </summary>
            public event PenaltyTimeFormattedChangedEventHandler PenaltyTimeFormattedChanged
            {
                // Add accessor locked on this watcher.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    PenaltyTimeFormattedChangedEvent = (PenaltyTimeFormattedChangedEventHandler)System.Delegate.Combine(PenaltyTimeFormattedChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    PenaltyTimeFormattedChangedEvent = (PenaltyTimeFormattedChangedEventHandler)System.Delegate.Remove(PenaltyTimeFormattedChangedEvent, value);
                }
            }

            /// <summary>
            /// Null while nobody subscribes.
            /// </summary>
            private PenaltyTimeFormattedChangedEventHandler PenaltyTimeFormattedChangedEvent;

            /// <summary>
            /// Call this instead of raising the event directly, so that the Index value is mapped correctly from the Penalty object's ClockIndex
            /// </summary>
            private void RaisePenaltyTimeFormattedChanged(PenaltyControllerWatcher Penalty, string FormattedTime)
            {
                // Called by a child when its time text changes.
                PenaltyTimeFormattedChangedEventHandler TheEvent = PenaltyTimeFormattedChangedEvent;
                if ((TheEvent != null))
                {
                    // Index resolved at raise time, paired with the new text.
                    TheEvent(this, new PenaltyTimeFormattedChangedEventArgs(m_oPenaltyListController.GetIndexOfPenalty(Penalty.PenaltyController), FormattedTime));
                }
            }

            // 
            // PenaltyTimeStartAllowedChanged event  
            // 

            /// <summary>
            /// Event that fires when anyone of the Penalty StartAllowed states has changed.
            /// </summary>
            public event PenaltyTimeStartAllowedChangedEventHandler PenaltyTimeStartAllowedChanged
            {
                // Add accessor locked on this watcher.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    PenaltyTimeStartAllowedChangedEvent = (PenaltyTimeStartAllowedChangedEventHandler)System.Delegate.Combine(PenaltyTimeStartAllowedChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    PenaltyTimeStartAllowedChangedEvent = (PenaltyTimeStartAllowedChangedEventHandler)System.Delegate.Remove(PenaltyTimeStartAllowedChangedEvent, value);
                }
            }
            /// <summary>
            /// Null while nobody subscribes.
            /// </summary>
            private PenaltyTimeStartAllowedChangedEventHandler PenaltyTimeStartAllowedChangedEvent;

            /// <summary>
            /// Call this instead of raising the event directly, so that the Index value is mapped correctly from the Penalty object's ClockIndex
            /// </summary>
            private void RaisePenaltyTimeStartAllowedChanged(PenaltyControllerWatcher Penalty, bool CanStart)
            {
                // Called by a child when its CanStart changes.
                PenaltyTimeStartAllowedChangedEventHandler TheEvent = PenaltyTimeStartAllowedChangedEvent;
                if ((TheEvent != null))
                {
                    // Index resolved at raise time, paired with the new permission.
                    TheEvent(this, new PenaltyActionAllowedChangedEventArgs(m_oPenaltyListController.GetIndexOfPenalty(Penalty.PenaltyController), CanStart));
                }
            }

            // 
            // PenaltyTimeStopAllowedChanged event  
            // 

            /// <summary>
            /// Event that fires when anyone of the Penalty StopAllowed states has changed.
            /// </summary>
            public event PenaltyTimeStopAllowedChangedEventHandler PenaltyTimeStopAllowedChanged
            {
                // Add accessor locked on this watcher.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    PenaltyTimeStopAllowedChangedEvent = (PenaltyTimeStopAllowedChangedEventHandler)System.Delegate.Combine(PenaltyTimeStopAllowedChangedEvent, value);
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    PenaltyTimeStopAllowedChangedEvent = (PenaltyTimeStopAllowedChangedEventHandler)System.Delegate.Remove(PenaltyTimeStopAllowedChangedEvent, value);
                }
            }
            /// <summary>
            /// Null while nobody subscribes.
            /// </summary>
            private PenaltyTimeStopAllowedChangedEventHandler PenaltyTimeStopAllowedChangedEvent;

            /// <summary>
            /// Call this instead of raising the event directly, so that the Index value is mapped correctly from the Penalty object's ClockIndex
            /// </summary>
            private void RaisePenaltyTimeStopAllowedChanged(PenaltyControllerWatcher Penalty, bool CanStop)
            {
                // Called by a child when its CanStop changes.
                PenaltyTimeStopAllowedChangedEventHandler TheEvent = PenaltyTimeStopAllowedChangedEvent;
                if ((TheEvent != null))
                {
                    // Index resolved at raise time, paired with the new permission.
                    TheEvent(this, new PenaltyActionAllowedChangedEventArgs(m_oPenaltyListController.GetIndexOfPenalty(Penalty.PenaltyController), CanStop));
                }
            }

            /// <summary>
            /// The only global CTOR for the event watcher
            /// </summary>
            public PenaltyListControllerWatcher(MD.PenaltyComponents.PenaltyList.ExternalController PenaltyListControler)
            {
                // The dictionary must exist before the list controller is assigned, because the
                // setter subscribes add and remove handlers that use it.
                m_oPenaltyControllerWatchers = new System.Collections.Generic.Dictionary<MD.PenaltyComponents.Penalty.ExternalController, PenaltyControllerWatcher>();

                // Assigning through the property subscribes to the list's add and remove events.
                m_oPenaltyListController = PenaltyListControler;

                // A null list leaves the watcher with no children and no subscriptions.
                if ((m_oPenaltyListController != null))
                {
                    // Watches penalties already in the list. With PenaltyCount 0 the loop body
                    // never runs; with 3 it visits indices 0, 1 and 2.
                    for (int CurrentIndex = 0; CurrentIndex <= (m_oPenaltyListController.PenaltyCount - 1); CurrentIndex++)
                    {
                        // Fetches each existing penalty controller by position.
                        MD.PenaltyComponents.Penalty.ExternalController ThePenalty = m_oPenaltyListController[CurrentIndex];
                        // Creates and registers a child watcher for it.
                        PenaltyStartWatching(ThePenalty);
                    }
                }
            }

            /// <summary>
            /// Hooks up a watcher for the Penalty
            /// </summary>
            private void PenaltyStartWatching(MD.PenaltyComponents.Penalty.ExternalController ThePenalty)
            {
                // The child subscribes to the penalty's sources in its own constructor.
                PenaltyControllerWatcher NewWatcher = new PenaltyControllerWatcher(this, ThePenalty);
                // Only the first watcher for a given controller is kept in the dictionary.
                if (!m_oPenaltyControllerWatchers.ContainsKey(ThePenalty))
                {
                    // Keyed by the penalty controller, which is how PenaltyStopWatching finds it
                    // later.
                    m_oPenaltyControllerWatchers[ThePenalty] = NewWatcher;
                }
            }

            /// <summary>
            /// Clears the watcher for the Penalty
            /// </summary>
            private void PenaltyStopWatching(MD.PenaltyComponents.Penalty.ExternalController ThePenaltyController)
            {
                // Output slot for TryGetValue.
                PenaltyControllerWatcher TheWatcher = null;
                // An unknown controller is ignored.
                if (m_oPenaltyControllerWatchers.TryGetValue(ThePenaltyController, out TheWatcher))
                {
                    // Disposing the child removes its handlers from the penalty's sources.
                    TheWatcher.Dispose();
                    // Then the entry is dropped from the dictionary.
                    m_oPenaltyControllerWatchers.Remove(ThePenaltyController);
                }
            }

            /// <summary>
            /// Handles a new Penalty added to the list
            /// </summary>
            private void m_oPenaltyListController_PenaltyAdded(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyAddedEventArgs e)
            {
                // A newly added penalty gets its own child watcher.
                PenaltyStartWatching(e.Penalty);
            }

            /// <summary>
            /// Handles a Penalty removed from the list
            /// </summary>
            private void m_oPenaltyListController_PenaltyRemoved(object sender, MD.PenaltyComponents.PenaltyList.ExternalController.PenaltyRemovedEventArgs e)
            {
                // A removed penalty's child is disposed and forgotten.
                PenaltyStopWatching(e.Penalty);
            }

            #region " IDisposable Support "
            // IDisposable
            protected virtual void Dispose(bool disposing)
            {
                // Guarded by disposedValue, so a second Dispose does nothing.
                if (!disposedValue)
                {
                    // Clearing the list controller first unsubscribes from add and remove, so
                    // events cannot change the dictionary during the loop below.
                    if (disposing)
                    {
                        // dispose child watchers
                        m_oPenaltyListController = null;
                        // The key list is copied because PenaltyStopWatching removes entries, and
                        // removing from a Dictionary while enumerating it throws
                        // InvalidOperationException.
                        System.Collections.Generic.List<MD.PenaltyComponents.Penalty.ExternalController> PenaltiesControllers = new System.Collections.Generic.List<MD.PenaltyComponents.Penalty.ExternalController>(m_oPenaltyControllerWatchers.Keys); // make a copy of the keys so that we can remove things during enumeration without messing up the iteration
                        foreach (MD.PenaltyComponents.Penalty.ExternalController PenaltyController in PenaltiesControllers)
                        {
                            // Disposes and removes each child, leaving the dictionary empty.
                            PenaltyStopWatching(PenaltyController);
                        }
                    }
                }
                // Marks the watcher disposed whatever the disposing flag was.
                disposedValue = true;
            }

            public void Dispose()
            {
                // Runs the managed cleanup above.
                Dispose(true);
                // Follows the usual IDisposable pattern.
                System.GC.SuppressFinalize(this);
            }
            #endregion

            /// <summary>
            /// Tracks whether Dispose has already run.
            /// </summary>
            private bool disposedValue = false;

            /// <summary>
            /// Event logic for watching an individual player's penalty clock
            /// </summary>
            /// <remarks>
            /// This class deals with cacheing and translating the individual events from a listening ClockController,
            /// and passing them up to the generic class that handles the generalized (i.e. indexed) events.
            /// It's closely tied to its parent class, and so is kept as a nested class.
            /// </remarks>
            private class PenaltyControllerWatcher : System.IDisposable
            {

                //
                // CTOR / DTORs
                //

                private PenaltyListControllerWatcher m_oPenaltyListControllerWatcher;
                /// <summary>
                /// The penalty this child watches; cleared on Dispose.
                /// </summary>
                private MD.PenaltyComponents.Penalty.ExternalController m_oPenaltyController;

                /// <summary>
                /// CTOR for the individual Penalty watcher.
                /// </summary>
                /// <param name="PenaltyController">The ClockController for the Penalty that we're watching</param>
                public PenaltyControllerWatcher(PenaltyListControllerWatcher PenaltyListControllerWatcher, MD.PenaltyComponents.Penalty.ExternalController PenaltyController)
                {
                    // Parent link used to raise the indexed events.
                    m_oPenaltyListControllerWatcher = PenaltyListControllerWatcher;
                    m_oPenaltyController = PenaltyController;

                    // With a null controller no sources are watched and the child stays silent.
                    if ((m_oPenaltyController != null))
                    {
                        // Subscribes to the formatted player number, so PlayerNumberChanged
                        // carries display text rather than the raw value.
                        m_oPlayerNumber = m_oPenaltyController.PlayerNumberFormatted;
                        // The penalty clock, for running changes and expiry.
                        m_oPenaltyTime = m_oPenaltyController.PenaltyTime;
                        // The penalty time's display text.
                        m_oPenaltyTimeFormatted = m_oPenaltyController.PenaltyTimeFormatted;
                        // Start permission source.
                        m_oCanStart = m_oPenaltyController.CanStart;
                        // Stop permission source.
                        m_oCanStop = m_oPenaltyController.CanStop;
                    }
                }

                /// <summary>
                /// Returns the PenaltyController watched by this watcher instance
                /// </summary>
                public MD.PenaltyComponents.Penalty.ExternalController PenaltyController
                {
                    // Used by the parent to look up this penalty's current index.
                    get
                    {
                        return m_oPenaltyController;
                    }
                }


                // 
                // PlayerNumber property
                // 

                /// <summary>
                /// ReadOnlyGeneric for m_oPlayerNumber
                /// </summary>
                private MD.StringComponents.StringReadOnly m_oPlayerNumber
                {
                    // The watched player-number text source or null.
                    get
                    {
                        return _m_oPlayerNumber;
                    }
                    // Synchronized swap of the player-number source.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                    set
                    {
                        // Rebuilt handler, equal by method and target to the earlier one.
                        MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler(m_oPlayerNumber_DataChanged);
                        // Unhook from the old source.
                        if ((_m_oPlayerNumber != null))
                        {
                            _m_oPlayerNumber.DataChanged -= hdler;
                        }
                        // Null, as set by Dispose, leaves it unwatched.
                        _m_oPlayerNumber = value;
                        // Hook the new source.
                        if ((_m_oPlayerNumber != null))
                        {
                            _m_oPlayerNumber.DataChanged += hdler;
                        }
                    }
                }
                /// <summary>
                /// Backing field behind m_oPlayerNumber.
                /// </summary>
                private MD.StringComponents.StringReadOnly _m_oPlayerNumber;


                /// <summary>
                /// Runs when the player-number text changes.
                /// </summary>
                private void m_oPlayerNumber_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<string> sender, string NewData)
                {
                    // Delegates to the parent, which adds the index; this child holds no index
                    // itself.
                    m_oPenaltyListControllerWatcher.RaisePlayerNumberChanged(this, NewData);
                }


                // 
                // PenaltyTimeRunningChanged event  
                // 

                /// <summary>
                /// ReadOnlyGeneric for m_oPenaltyTime
                /// </summary>
                private MD.TimeComponents.ClockReadOnly m_oPenaltyTime
                {
                    // The watched penalty clock or null.
                    get
                    {
                        return _m_oPenaltyTime;
                    }
                    // Synchronized so both clock handlers are swapped together.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                    set
                    {
                        // Running changes and target-reached notifications are handled as a pair.
                        MD.TimeComponents.IClockSource.RunningChangedEventHandler runninghdlr = new MD.TimeComponents.IClockSource.RunningChangedEventHandler(m_oPenaltyTime_RunningChanged);
                        MD.TimeComponents.IClockSource.CountToTimeReachedEventHandler counthdlr = new MD.TimeComponents.IClockSource.CountToTimeReachedEventHandler(m_oPenaltyTime_CountToTimeReached);
                        // Both handlers leave the old clock.
                        if ((_m_oPenaltyTime != null))
                        {
                            _m_oPenaltyTime.RunningChanged -= runninghdlr;
                            _m_oPenaltyTime.CountToTimeReached -= counthdlr;
                        }
                        // Null, as set by Dispose, leaves the clock unwatched.
                        _m_oPenaltyTime = value;
                        // Both handlers join the new clock.
                        if ((_m_oPenaltyTime != null))
                        {
                            _m_oPenaltyTime.RunningChanged += runninghdlr;
                            _m_oPenaltyTime.CountToTimeReached += counthdlr;
                        }
                    }
                }
                /// <summary>
                /// Backing field behind m_oPenaltyTime.
                /// </summary>
                private MD.TimeComponents.ClockReadOnly _m_oPenaltyTime;


                /// <summary>
                /// Runs when the penalty clock reaches its count-to time; NewTime and direction are
                /// unused.
                /// </summary>
                private void m_oPenaltyTime_CountToTimeReached(MD.TimeComponents.IClockSource source, System.TimeSpan NewTime, MD.Timing.TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
                {
                    // only call the event if the Clock was already running when the Time hit zero
                    if (!WasRunning)
                    {
                        // A clock that was stopped produces no expiry.
                        return;
                    }
                    // The parent turns this into an indexed PenaltyTimeExpired.
                    m_oPenaltyListControllerWatcher.RaisePenaltyTimeExpired(this);
                }
                /// <summary>
                /// Runs when the penalty clock starts or stops.
                /// </summary>
                private void m_oPenaltyTime_RunningChanged(MD.TimeComponents.IClockSource sender, bool NewRunning)
                {
                    // Forwarded to the parent with the new flag.
                    m_oPenaltyListControllerWatcher.RaisePenaltyTimeRunningChanged(this, NewRunning);
                }


                // 
                // PenaltyTimeFormattedChanged event
                // 

                /// <summary>
                /// ReadOnlyGeneric for m_oPenaltyTimeFormatted
                /// </summary>
                private MD.StringComponents.StringReadOnly m_oPenaltyTimeFormatted
                {
                    // The watched penalty-time text source or null.
                    get
                    {
                        return _m_oPenaltyTimeFormatted;
                    }
                    // Synchronized swap of the text source.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                    set
                    {
                        // Rebuilt handler that still removes the earlier one.
                        MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler(m_oPenaltyTimeFormatted_DataChanged);
                        // Unhook from the old text source.
                        if ((_m_oPenaltyTimeFormatted != null))
                        {
                            _m_oPenaltyTimeFormatted.DataChanged -= hdler;
                        }
                        // Null leaves it unwatched.
                        _m_oPenaltyTimeFormatted = value;
                        // Hook the new text source.
                        if ((_m_oPenaltyTimeFormatted != null))
                        {
                            _m_oPenaltyTimeFormatted.DataChanged += hdler;
                        }
                    }
                }
                /// <summary>
                /// Backing field behind m_oPenaltyTimeFormatted.
                /// </summary>
                private MD.StringComponents.StringReadOnly _m_oPenaltyTimeFormatted;


                /// <summary>
                /// Runs when the penalty time text changes.
                /// </summary>
                private void m_oPenaltyTimeFormatted_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<string> sender, string NewData)
                {
                    // Forwarded to the parent with the new text.
                    m_oPenaltyListControllerWatcher.RaisePenaltyTimeFormattedChanged(this, NewData);
                }


                // 
                // CanStartPenaltyTime property
                // 

                /// <summary>
                /// ReadOnlyGeneric for m_oCanStart
                /// </summary>
                private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_oCanStart
                {
                    // The watched start-permission source or null.
                    get
                    {
                        return _m_oCanStart;
                    }
                    // Synchronized swap of the start-permission source.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                    set
                    {
                        // Rebuilt handler, removable by equality.
                        MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_oCanStart_DataChanged);
                        // Unhook from the old source.
                        if ((_m_oCanStart != null))
                        {
                            _m_oCanStart.DataChanged -= hdler;
                        }
                        // Null leaves it unwatched.
                        _m_oCanStart = value;
                        // Hook the new source.
                        if ((_m_oCanStart != null))
                        {
                            _m_oCanStart.DataChanged += hdler;
                        }
                    }
                }
                /// <summary>
                /// Backing field behind m_oCanStart.
                /// </summary>
                private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_oCanStart;


                /// <summary>
                /// Runs when the penalty's start permission changes.
                /// </summary>
                private void m_oCanStart_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
                {
                    // Forwarded to the parent as a start-allowed change.
                    m_oPenaltyListControllerWatcher.RaisePenaltyTimeStartAllowedChanged(this, NewData);
                }

                // 
                // CanStopPenaltyTime property
                // 

                /// <summary>
                /// ReadOnlyGeneric for m_oCanStop
                /// </summary>
                private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> m_oCanStop
                {
                    // The watched stop-permission source or null.
                    get
                    {
                        return _m_oCanStop;
                    }
                    // Synchronized swap of the stop-permission source.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                    set
                    {
                        // Rebuilt handler, removable by equality.
                        MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler hdler = new MD.ScoreboardComponentsGeneric.ISourceGeneric<bool>.DataChangedEventHandler(m_oCanStop_DataChanged);
                        // Unhook from the old source.
                        if ((_m_oCanStop != null))
                        {
                            _m_oCanStop.DataChanged -= hdler;
                        }
                        // Null leaves it unwatched.
                        _m_oCanStop = value;
                        // Hook the new source.
                        if ((_m_oCanStop != null))
                        {
                            _m_oCanStop.DataChanged += hdler;
                        }
                    }
                }
                /// <summary>
                /// Backing field behind m_oCanStop.
                /// </summary>
                private MD.ScoreboardComponentsGeneric.ReadOnlyGeneric<bool> _m_oCanStop;


                /// <summary>
                /// Runs when the penalty's stop permission changes.
                /// </summary>
                private void m_oCanStop_DataChanged(MD.ScoreboardComponentsGeneric.ISourceGeneric<bool> sender, bool NewData)
                {
                    // Forwarded to the parent as a stop-allowed change.
                    m_oPenaltyListControllerWatcher.RaisePenaltyTimeStopAllowedChanged(this, NewData);
                }

                #region " IDisposable Support "
                // IDisposable
                protected virtual void Dispose(bool disposing)
                {
                    // Guarded so that cleanup runs at most once.
                    if (!disposedValue)
                    {
                        // Each null assignment below runs the matching setter and removes this
                        // child's handler from the penalty's source.
                        if (disposing)
                        {
                            // dispose managed state (managed objects).
                            m_oPlayerNumber = null;
                            m_oPenaltyTime = null;
                            m_oPenaltyTimeFormatted = null;
                            m_oCanStart = null;
                            m_oCanStop = null;
                            // The controller and parent references are dropped after every handler
                            // has been removed.
                            m_oPenaltyController = null;
                            m_oPenaltyListControllerWatcher = null;
                        }
                    }
                    // Marks this child disposed.
                    disposedValue = true;
                }

                public void Dispose()
                {
                    // Performs the managed cleanup.
                    Dispose(true);
                    // Follows the usual IDisposable pattern.
                    System.GC.SuppressFinalize(this);
                }
                #endregion

                /// <summary>
                /// Tracks whether Dispose has already run.
                /// </summary>
                private bool disposedValue = false;
            }

            /// <summary>
            /// These are the watcher's own event types. The API's Team1 and Team2 delegates have
            /// the same signatures but are distinct types, hence the forwarding handlers in the
            /// outer class.
            /// </summary>
            public delegate void PenaltyTimeExpiredEventHandler(object sender, PenaltyTimeExpiredEventArgs e);
            public delegate void PenaltyTimeFormattedChangedEventHandler(object sender, PenaltyTimeFormattedChangedEventArgs e);
            public delegate void PenaltyTimeRunningChangedEventHandler(object sender, PenaltyTimeRunningChangedEventArgs e);
            public delegate void PenaltyTimeStartAllowedChangedEventHandler(object sender, PenaltyActionAllowedChangedEventArgs e);
            public delegate void PenaltyTimeStopAllowedChangedEventHandler(object sender, PenaltyActionAllowedChangedEventArgs e);
            public delegate void PlayerNumberChangedEventHandler(object sender, PlayerNumberChangedEventArgs e);
        }

        /// <summary>
        /// Delegate for the team #1 Penalties's PlayerNumberChanged event
        /// </summary>
        public delegate void Team1PenaltiesPlayerNumberChangedEventHandler(object sender, PlayerNumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the team #1 Penalties's PenaltyRunningChanged event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyTimeRunningChangedEventHandler(object sender, PenaltyTimeRunningChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #1 Penalties's TimeExpired event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyTimeExpiredEventHandler(object sender, PenaltyTimeExpiredEventArgs e);
        /// <summary>
        /// Delegate for the team #1 Penalties's PenaltyTimeFormattedChanged event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyTimeFormattedChangedEventHandler(object sender, PenaltyTimeFormattedChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #1 Penalties's PenaltyTimeStartAllowedChanged event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyTimeStartAllowedChangedEventHandler(object sender, PenaltyActionAllowedChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #1 Penalties's PenaltyTimeStopAllowedChanged event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyTimeStopAllowedChangedEventHandler(object sender, PenaltyActionAllowedChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #1 Penalties's PenaltyAdded event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyAddedEventHandler(object sender, PenaltyAddedEventArgs e);

        /// <summary>
        /// Delegate for the team #1 Penalties's PenaltyMoved event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyMovedEventHandler(object sender, PenaltyMovedEventArgs e);

        /// <summary>
        /// Delegate for the team #1 Penalties's PenaltyRemoved event
        /// </summary>
        public delegate void Team1PenaltiesPenaltyRemovedEventHandler(object sender, PenaltyRemovedEventArgs e);

        /// <summary>
        /// Delegate for the team #2 Penalties's PlayerNumberChanged event
        /// </summary>
        public delegate void Team2PenaltiesPlayerNumberChangedEventHandler(object sender, PlayerNumberChangedEventArgs e);

        /// <summary>
        /// Delegate for the team #2 Penalties's PenaltyRunningChanged event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyTimeRunningChangedEventHandler(object sender, PenaltyTimeRunningChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #2 Penalties's TimeExpired event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyTimeExpiredEventHandler(object sender, PenaltyTimeExpiredEventArgs e);
        /// <summary>
        /// Delegate for the team #2 Penalties's PenaltyTimeFormattedChanged event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyTimeFormattedChangedEventHandler(object sender, PenaltyTimeFormattedChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #2 Penalties's PenaltyTimeStartAllowedChanged event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyTimeStartAllowedChangedEventHandler(object sender, PenaltyActionAllowedChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #2 Penalties's PenaltyTimeStopAllowedChanged event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyTimeStopAllowedChangedEventHandler(object sender, PenaltyActionAllowedChangedEventArgs e);
        /// <summary>
        /// Delegate for the team #2 Penalties's PenaltyAdded event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyAddedEventHandler(object sender, PenaltyAddedEventArgs e);

        /// <summary>
        /// Delegate for the team #2 Penalties's PenaltyMoved event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyMovedEventHandler(object sender, PenaltyMovedEventArgs e);

        /// <summary>
        /// Delegate for the team #2 Penalties's PenaltyRemoved event
        /// </summary>
        public delegate void Team2PenaltiesPenaltyRemovedEventHandler(object sender, PenaltyRemovedEventArgs e);

        /// <summary>
        /// Package of arguments for the ScoreboardClosed event
        /// </summary>
        public class ScoreboardClosedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Carries no data; when it is raised, ScoreboardRunning already reads false.
            /// </summary>
            public ScoreboardClosedEventArgs()
            {
            }
        }

        /// <summary>
        /// Delegate for the ScoreboardClosed event
        /// </summary>
        public delegate void ScoreboardClosedEventHandler(object sender, ScoreboardClosedEventArgs e);

        /// <summary>
        /// Package of arguments for the [XYZ]AllowedChanged events
        /// </summary>
        public class ActionAllowedChangedEventArgs : System.EventArgs
        {
            /// <summary>
            /// Set once in the constructor.
            /// </summary>
            private bool m_ActionAllowed;

            /// <summary>
            /// Used by all seven scoreboard-wide AllowedChanged events.
            /// </summary>
            public ActionAllowedChangedEventArgs(bool ActionAllowed)
            {
                m_ActionAllowed = ActionAllowed;
            }

            /// <summary>
            /// True when the action is now permitted.
            /// </summary>
            public bool ActionAllowed
            {
                get
                {
                    return m_ActionAllowed;
                }
            }
        }

        /// <summary>
        /// Delegate for the PeriodTimeStartAllowedChangedEvent event
        /// </summary>
        public delegate void PeriodTimeStartAllowedChangedEventHandler(object sender, ActionAllowedChangedEventArgs e);
        /// <summary>
        /// Delegate for the PeriodTimeStopAllowedChangedEvent event
        /// </summary>
        public delegate void PeriodTimeStopAllowedChangedEventHandler(object sender, ActionAllowedChangedEventArgs e);
        /// <summary>
        /// Delegate for the PeriodTimeResetAllowedChangedEvent event
        /// </summary>
        public delegate void PeriodTimeResetAllowedChangedEventHandler(object sender, ActionAllowedChangedEventArgs e);

        /// <summary>
        /// Delegate for the AllTimesStartAllowedChanged event
        /// </summary>
        public delegate void AllTimesStartAllowedChangedEventHandler(object sender, ActionAllowedChangedEventArgs e);

        /// <summary>
        /// Delegate for the AllTimesStopAllowedChanged event
        /// </summary>
        public delegate void AllTimesStopAllowedChangedEventHandler(object sender, ActionAllowedChangedEventArgs e);

        /// <summary>
        /// Delegate for the AllPenaltiesStartAllowedChanged event
        /// </summary>
        public delegate void AllPenaltiesStartAllowedChangedEventHandler(object sender, ActionAllowedChangedEventArgs e);

        /// <summary>
        /// Delegate for the AllPenaltiesStopAllowedChanged event
        /// </summary>
        public delegate void AllPenaltiesStopAllowedChangedEventHandler(object sender, ActionAllowedChangedEventArgs e);
    }
}
