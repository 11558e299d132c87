/*
 * Correction screen for a hockey scoreboard. Assigning Scoreboard copies the scoreboard's numbers
 * and clock times into editable selects. Each Set button then writes one value back to its
 * matching controller. Two watchers follow the scoreboard's can-set flags and enable or disable
 * the period-time and shot-clock rows. An OptionsChanged subscription keeps the captions current.
 * The Set handlers use m_oScoreboard directly, so Scoreboard must be assigned before the form is
 * used.
 */
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using GALRARIX.NumberComponents;
using GALRARIX.Options;
using GALRARIX.ScoreboardComponentsGeneric;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
	// Screen to allow setting Numbers and Times
	partial class frmCorrection
	{
		// Default constructor
		public frmCorrection() : base()
		{
			// Lifetime handlers are hooked first: Load builds the team-name autosizer, FormClosed
			// saves interactive options, and Disposed detaches the scoreboard.
			Load += new EventHandler(frmCorrection_Load);
			this.Disposed += new EventHandler(frmCorrection_Disposed);
			FormClosed += new FormClosedEventHandler(frmCorrection_FormClosed);
			
			// The watchers are created through their properties so DataChanged is wired here. They
			// must exist before Scoreboard is assigned, because its setter writes their Source.
			m_oCanSetMainClockWatcher = new SourceGenericWatcher<bool>();
			m_oCanSetShotClockWatcher = new SourceGenericWatcher<bool>();
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
		}

		/// <summary>
		/// Used as the form caption by InitializeComponent.
		/// </summary>
		private const string SCREEN_NAME = "Correction Screen";

		private HockeyScoreboardPro _m_oScoreboard;
		//Specifies scoreboard control to be used by this screen.
		private HockeyScoreboardPro m_oScoreboard
		{
			get
			{
				return _m_oScoreboard;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unsubscribing from the previous scoreboard first stops a replaced or detached
				// scoreboard from calling ApplyOptions on this form.
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
				}
				_m_oScoreboard = value;
				if (_m_oScoreboard != null)
				{
					_m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
				}
			}
		}

		private SourceGenericWatcher<bool> _m_oCanSetMainClockWatcher;
		// Watcher monitors main clock controller
		private SourceGenericWatcher<bool> m_oCanSetMainClockWatcher
		{
			get
			{
				return _m_oCanSetMainClockWatcher;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same swap pattern as the scoreboard property: the old watcher loses this handler
				// before the new one gains it.
				if (_m_oCanSetMainClockWatcher != null)
				{
					_m_oCanSetMainClockWatcher.DataChanged -= m_oCanSetMainClockWatcher_DataChanged;
				}
				_m_oCanSetMainClockWatcher = value;
				if (_m_oCanSetMainClockWatcher != null)
				{
					_m_oCanSetMainClockWatcher.DataChanged += m_oCanSetMainClockWatcher_DataChanged;
				}
			}
		}

		private SourceGenericWatcher<bool> _m_oCanSetShotClockWatcher;
		// Watcher monitors shot clock controller
		private SourceGenericWatcher<bool> m_oCanSetShotClockWatcher
		{
			get
			{
				return _m_oCanSetShotClockWatcher;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_m_oCanSetShotClockWatcher != null)
				{
					_m_oCanSetShotClockWatcher.DataChanged -= m_oCanSetShotClockWatcher_DataChanged;
				}
				_m_oCanSetShotClockWatcher = value;
				if (_m_oCanSetShotClockWatcher != null)
				{
					_m_oCanSetShotClockWatcher.DataChanged += m_oCanSetShotClockWatcher_DataChanged;
				}
			}
		}

		// Specifies hockey scoreboard control associated with this correction screen.
		/// <summary>
		/// Setting the scoreboard loads its current numbers and times into the selects, points
		/// the can-set watchers at it and applies its options. The screen then shows the values
		/// as they were when it opened; the user's Set buttons write them back one by one.
		/// </summary>
		public HockeyScoreboardPro Scoreboard
		{
			get
			{
				return m_oScoreboard;
			}
			set
			{
				m_oScoreboard = value;
				// A null scoreboard only clears the watcher sources and returns early. The selects
				// keep whatever values they last showed.
				if (m_oScoreboard == null)
				{
					m_oCanSetMainClockWatcher.Source = null;
					m_oCanSetShotClockWatcher.Source = null;
					return;
				}

				// Left-side selects map to Team1 controllers and right-side selects to Team2.
				NumberContainerControllerToNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
				NumberContainerControllerToNumberSelect(m_oScoreboard.Team1ShotsOnGoalController, nsLeftShotsOnGoal);
				NumberContainerControllerToNumberSelect(m_oScoreboard.Team1FoulsController, nsLeftFouls);
				NumberContainerControllerToNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
				NumberContainerControllerToNumberSelect(m_oScoreboard.Team2ShotsOnGoalController, nsRightShotsOnGoal);
				NumberContainerControllerToNumberSelect(m_oScoreboard.Team2FoulsController, nsRightFouls);
				NumberContainerControllerToNumberSelect(m_oScoreboard.PeriodController, nsPeriod);
				ts2PeriodTime.Time = m_oScoreboard.PeriodTimeController.CurrentTime;
				ts2ShotClockTime.Time = m_oScoreboard.ShotClockTimeController.CurrentTime;
				// Copying IsEmpty after Time lets a cleared shot clock show as blank rather than
				// as its stored time.
				ts2ShotClockTime.IsEmpty = m_oScoreboard.ShotClockTimeController.IsEmpty;

				// The watchers enable or disable the clock rows as the can-set states change.
				m_oCanSetMainClockWatcher.Source = m_oScoreboard.CanSetMainClock;
				m_oCanSetShotClockWatcher.Source = m_oScoreboard.CanSetShotClock;

				// Shots on goal or fouls rows are shown as the layout has them, or neither.
				if (UIHelper.ShotsOnGoalAvailable(m_oScoreboard.Options))
				{
					// Shots on goal is checked first, so when both stats are available the
					// shots-on-goal panels win. Null selects neither panel.
					psLeftShotsOnGoalFouls.CurrentPanel = pspLeftShotsOnGoal;
					psRightShotsOnGoalFouls.CurrentPanel = pspRightShotsOnGoal;
				}
				else if (UIHelper.FoulsAvailable(m_oScoreboard.Options))
				{
					psLeftShotsOnGoalFouls.CurrentPanel = pspLeftFouls;
					psRightShotsOnGoalFouls.CurrentPanel = pspRightFouls;
				}
				else
				{
					psLeftShotsOnGoalFouls.CurrentPanel = null;
					psRightShotsOnGoalFouls.CurrentPanel = null;
				}
				// Runs last so the captions match the scoreboard's current options.
				ApplyOptions();
			}
		}
		
		private TextAutoSize m_oTextAutoSizeTeamNames;

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmCorrection_Disposed(object sender, EventArgs e)
		{
			// Goes through the property setter, which removes the OptionsChanged subscription. The
			// watcher sources are left as they were.
			m_oScoreboard = null;
		}

		private void frmCorrection_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (m_oScoreboard != null)
			{
				// Skipped when no scoreboard is attached.
				m_oScoreboard.InteractiveOptionsSave();
			}
		}
		
		private void frmCorrection_Load(object sender, System.EventArgs e)
		{
			// Created in Load, after InitializeComponent has built both team-name labels.
			m_oTextAutoSizeTeamNames = new TextAutoSize(false, new Control[] { lblLeftTeamName, lblRightTeamName });
		}

		// Utility methods
		private void NumberContainerControllerToNumberSelect(NumberContainer.ExternalController TheNumberContainerController, NumberSelect TheNumberSelect)
		{
			// The controller value is converted to long for the select. IsEmpty is copied
			// afterwards, so an empty controller shows blank even though a number was loaded. For
			// example, a controller holding 3 that is not empty shows 3.
			TheNumberSelect.Value = Convert.ToInt64(TheNumberContainerController.Value);
			TheNumberSelect.IsEmpty = TheNumberContainerController.IsEmpty;
		}
		private void SetForNumberSelect(NumberContainer.ExternalController TheNumberContainerController, NumberSelect TheNumberSelect)
		{
			// An empty select clears the controller instead of writing a number. Otherwise the
			// value is sent as a long; for example, nsPeriod at 2 calls SetValue(2).
			if (TheNumberSelect.IsEmpty)
			{
				TheNumberContainerController.ClearValue();
			}
			else
			{
				TheNumberContainerController.SetValue(Convert.ToInt64(TheNumberSelect.Value));
			}
		}

		private void btnLeftScoreSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team1ScoreController, nsLeftScore);
		}

		private void btnLeftShotsOnGoalSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team1ShotsOnGoalController, nsLeftShotsOnGoal);
		}

		private void btnLeftFoulsSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team1FoulsController, nsLeftFouls);
		}

		private void btnRightScoreSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team2ScoreController, nsRightScore);
		}

		private void btnRightShotsOnGoalSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team2ShotsOnGoalController, nsRightShotsOnGoal);
		}

		private void btnRightFoulsSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.Team2FoulsController, nsRightFouls);
		}

		private void btnPeriodTimeSet_Click(object sender, System.EventArgs e)
		{
			// Period time is always written, never cleared, because its select is configured
			// without a clear option.
			m_oScoreboard.PeriodTimeController.SetTime(ts2PeriodTime.Time);
		}

		private void btnShotClockTimeSet_Click(object sender, System.EventArgs e)
		{
			// The shot clock can be blanked, so an empty selector clears the controller's time
			// rather than setting it.
			if (ts2ShotClockTime.IsEmpty)
			{
				m_oScoreboard.ShotClockTimeController.ClearTime();
			}
			else
			{
				m_oScoreboard.ShotClockTimeController.SetTime(ts2ShotClockTime.Time);
			}
		}

		private void btnPeriodSet_Click(object sender, System.EventArgs e)
		{
			SetForNumberSelect(m_oScoreboard.PeriodController, nsPeriod);
		}

		private void m_oCanSetMainClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
		{
			// The caption, selector, button and min/sec labels of the period-time row all follow
			// the same flag.
			lblPeriodTime.Enabled = NewData;
			ts2PeriodTime.Enabled = NewData;
			btnPeriodTimeSet.Enabled = NewData;
			lblPeriodTimeMin.Enabled = NewData;
			lblPeriodTimeSec.Enabled = NewData;
		}

		private void m_oCanSetShotClockWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
		{
			// Only these three controls make up the shot-clock row.
			lblShotClockTime.Enabled = NewData;
			ts2ShotClockTime.Enabled = NewData;
			btnShotClockTimeSet.Enabled = NewData;
		}

		// Options handlers
		private void ApplyOptions()
		{
			ScoreboardOptions optionsLocal;
			
			// All captions come from the scoreboard's options, so both the scoreboard and its
			// options must be present.
			optionsLocal = m_oScoreboard.Options;
			
			// Teams
			lblLeftTeamName.Text = optionsLocal.Team1.Name.Value;
			lblRightTeamName.Text = optionsLocal.Team2.Name.Value;
			
			// Labels
			lblLeftScore.Text = optionsLocal.TextScore.Value;
			lblRightScore.Text = optionsLocal.TextScore.Value;
			// The Lacrosse layout uses the shorter shots caption; every other layout uses the
			// shots-on-goal caption.
			if (optionsLocal.ScoreboardLayout.Value == ScoreboardOptions.ScoreboardLayoutEnum.Lacrosse)
			{
				lblLeftShotsOnGoal.Text = optionsLocal.TextShots.Value;
				lblRightShotsOnGoal.Text = optionsLocal.TextShots.Value;
			}
			else
			{
				lblLeftShotsOnGoal.Text = optionsLocal.TextShotsOnGoal.Value;
				lblRightShotsOnGoal.Text = optionsLocal.TextShotsOnGoal.Value;
			}
			lblLeftFouls.Text = optionsLocal.TextFouls.Value;
			lblRightFouls.Text = optionsLocal.TextFouls.Value;
			lblPeriodTime.Text = optionsLocal.TextPeriodTime.Value;
			lblShotClockTime.Text = optionsLocal.TextShotClock.Value;
			lblPeriod.Text = optionsLocal.TextPeriod.Value;
		}
		/// <summary>
		/// Only the captions are refreshed here. Which of the shots-on-goal or fouls panels is
		/// shown is decided only when Scoreboard is assigned.
		/// </summary>
		private void m_oScoreboard_OptionsChanged(HockeyScoreboardPro sender)
		{
			ApplyOptions();
		}
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// A property cannot be passed by ref, so the container is copied to a local, scaled
			// with the same factor, and written back through the property before the base scaling
			// runs.
			var shapeContainerLocal = ShapeContainer2;
			
			CommonFunctions.ScaleShapes(ref shapeContainerLocal, factor, specified);
			
			ShapeContainer2 = shapeContainerLocal;
			
			base.ScaleControl(factor, specified);
		}
	}
}
