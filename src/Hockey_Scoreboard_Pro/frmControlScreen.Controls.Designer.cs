using System;
using Microsoft.VisualBasic.CompilerServices;
using Common = GALRARIX.Common;
using LED = GALRARIX.LED;
using Scoreboard = GALRARIX.Scoreboard;

namespace Hockey_Scoreboard_Pro
{
	partial class frmControlScreen
	{
		internal virtual System.Windows.Forms.PictureBox picTeamLogoLeft
		{
			get { return _picTeamLogoLeft; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoLeft = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblLeftScore
		{
			get { return _lblLeftScore; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftScore = value;
			}
		}
		internal virtual LED.LEDNumber lednLeftShotsOnGoal
		{
			get { return _lednLeftShotsOnGoal; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednLeftShotsOnGoal != null)
				{
					_lednLeftShotsOnGoal.Leave -= leaveHandler;
					_lednLeftShotsOnGoal.Enter -= enterHandler;
				}

				_lednLeftShotsOnGoal = value;
				if (_lednLeftShotsOnGoal != null)
				{
					_lednLeftShotsOnGoal.Leave += leaveHandler;
					_lednLeftShotsOnGoal.Enter += enterHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblLeftShotsOnGoal
		{
			get { return _lblLeftShotsOnGoal; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftShotsOnGoal = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnLeftShotsOnGoalPlus1
		{
			get { return _btnLeftShotsOnGoalPlus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnLeftShotsOnGoalPlus1_Click;
				if (_btnLeftShotsOnGoalPlus1 != null)
				{
					_btnLeftShotsOnGoalPlus1.Click -= clickHandler;
				}

				_btnLeftShotsOnGoalPlus1 = value;
				if (_btnLeftShotsOnGoalPlus1 != null)
				{
					_btnLeftShotsOnGoalPlus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnLeftShotsOnGoalMinus1
		{
			get { return _btnLeftShotsOnGoalMinus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnLeftShotsOnGoalMinus1_Click;
				if (_btnLeftShotsOnGoalMinus1 != null)
				{
					_btnLeftShotsOnGoalMinus1.Click -= clickHandler;
				}

				_btnLeftShotsOnGoalMinus1 = value;
				if (_btnLeftShotsOnGoalMinus1 != null)
				{
					_btnLeftShotsOnGoalMinus1.Click += clickHandler;
				}
			}
		}
		internal virtual LED.LEDNumber lednLeftScore
		{
			get { return _lednLeftScore; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave -= leaveHandler;
					_lednLeftScore.Enter -= enterHandler;
				}

				_lednLeftScore = value;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave += leaveHandler;
					_lednLeftScore.Enter += enterHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnLeftScorePlus2
		{
			get { return _btnLeftScorePlus2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnLeftScorePlus2_Click;
				if (_btnLeftScorePlus2 != null)
				{
					_btnLeftScorePlus2.Click -= clickHandler;
				}

				_btnLeftScorePlus2 = value;
				if (_btnLeftScorePlus2 != null)
				{
					_btnLeftScorePlus2.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnLeftScorePlus1
		{
			get { return _btnLeftScorePlus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnLeftScorePlus1_Click;
				if (_btnLeftScorePlus1 != null)
				{
					_btnLeftScorePlus1.Click -= clickHandler;
				}

				_btnLeftScorePlus1 = value;
				if (_btnLeftScorePlus1 != null)
				{
					_btnLeftScorePlus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnLeftScoreMinus1
		{
			get { return _btnLeftScoreMinus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnLeftScoreMinus1_Click;
				if (_btnLeftScoreMinus1 != null)
				{
					_btnLeftScoreMinus1.Click -= clickHandler;
				}

				_btnLeftScoreMinus1 = value;
				if (_btnLeftScoreMinus1 != null)
				{
					_btnLeftScoreMinus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblTeamNameLeft
		{
			get { return _lblTeamNameLeft; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameLeft = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblRightScore
		{
			get { return _lblRightScore; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblRightScore = value;
			}
		}
		internal virtual LED.LEDNumber lednRightShotsOnGoal
		{
			get { return _lednRightShotsOnGoal; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednRightShotsOnGoal != null)
				{
					_lednRightShotsOnGoal.Leave -= leaveHandler;
					_lednRightShotsOnGoal.Enter -= enterHandler;
				}

				_lednRightShotsOnGoal = value;
				if (_lednRightShotsOnGoal != null)
				{
					_lednRightShotsOnGoal.Leave += leaveHandler;
					_lednRightShotsOnGoal.Enter += enterHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblRightShotsOnGoal
		{
			get { return _lblRightShotsOnGoal; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblRightShotsOnGoal = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnRightShotsOnGoalPlus1
		{
			get { return _btnRightShotsOnGoalPlus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnRightShotsOnGoalPlus1_Click;
				if (_btnRightShotsOnGoalPlus1 != null)
				{
					_btnRightShotsOnGoalPlus1.Click -= clickHandler;
				}

				_btnRightShotsOnGoalPlus1 = value;
				if (_btnRightShotsOnGoalPlus1 != null)
				{
					_btnRightShotsOnGoalPlus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnRightShotsOnGoalMinus1
		{
			get { return _btnRightShotsOnGoalMinus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnRightShotsOnGoalMinus1_Click;
				if (_btnRightShotsOnGoalMinus1 != null)
				{
					_btnRightShotsOnGoalMinus1.Click -= clickHandler;
				}

				_btnRightShotsOnGoalMinus1 = value;
				if (_btnRightShotsOnGoalMinus1 != null)
				{
					_btnRightShotsOnGoalMinus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblPeriod
		{
			get { return _lblPeriod; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriod = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblShotClock
		{
			get { return _lblShotClock; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblMainClockSource
		{
			get { return _lblMainClockSource; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblMainClockSource = value;
			}
		}
		internal virtual LED.LEDNumber lednRightScore
		{
			get { return _lednRightScore; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave -= leaveHandler;
					_lednRightScore.Enter -= enterHandler;
				}

				_lednRightScore = value;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave += leaveHandler;
					_lednRightScore.Enter += enterHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblShotClockRunningState
		{
			get { return _lblShotClockRunningState; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClockRunningState = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblMainClockRunningState
		{
			get { return _lblMainClockRunningState; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblMainClockRunningState = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnRightScorePlus2
		{
			get { return _btnRightScorePlus2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnRightScorePlus2_Click;
				if (_btnRightScorePlus2 != null)
				{
					_btnRightScorePlus2.Click -= clickHandler;
				}

				_btnRightScorePlus2 = value;
				if (_btnRightScorePlus2 != null)
				{
					_btnRightScorePlus2.Click += clickHandler;
				}
			}
		}
		internal virtual LED.LEDTime ledtMainClock
		{
			get { return _ledtMainClock; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave -= leaveHandler;
					_ledtMainClock.Enter -= enterHandler;
				}

				_ledtMainClock = value;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave += leaveHandler;
					_ledtMainClock.Enter += enterHandler;
				}
			}
		}
		internal virtual LED.LEDTime ledtShotClock
		{
			get { return _ledtShotClock; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave -= leaveHandler;
					_ledtShotClock.Enter -= enterHandler;
				}

				_ledtShotClock = value;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave += leaveHandler;
					_ledtShotClock.Enter += enterHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnRightScorePlus1
		{
			get { return _btnRightScorePlus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnRightScorePlus1_Click;
				if (_btnRightScorePlus1 != null)
				{
					_btnRightScorePlus1.Click -= clickHandler;
				}

				_btnRightScorePlus1 = value;
				if (_btnRightScorePlus1 != null)
				{
					_btnRightScorePlus1.Click += clickHandler;
				}
			}
		}
		internal virtual LED.LEDNumber lednPeriod
		{
			get { return _lednPeriod; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler leaveHandler = HighlightElement_Leave;
				EventHandler enterHandler = HighlightElement_Enter;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave -= leaveHandler;
					_lednPeriod.Enter -= enterHandler;
				}

				_lednPeriod = value;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave += leaveHandler;
					_lednPeriod.Enter += enterHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnRightScoreMinus1
		{
			get { return _btnRightScoreMinus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnRightScoreMinus1_Click;
				if (_btnRightScoreMinus1 != null)
				{
					_btnRightScoreMinus1.Click -= clickHandler;
				}

				_btnRightScoreMinus1 = value;
				if (_btnRightScoreMinus1 != null)
				{
					_btnRightScoreMinus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnPeriodMinus1
		{
			get { return _btnPeriodMinus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnPeriodMinus1_Click;
				if (_btnPeriodMinus1 != null)
				{
					_btnPeriodMinus1.Click -= clickHandler;
				}

				_btnPeriodMinus1 = value;
				if (_btnPeriodMinus1 != null)
				{
					_btnPeriodMinus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnPeriodPlus1
		{
			get { return _btnPeriodPlus1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnPeriodPlus1_Click;
				if (_btnPeriodPlus1 != null)
				{
					_btnPeriodPlus1.Click -= clickHandler;
				}

				_btnPeriodPlus1 = value;
				if (_btnPeriodPlus1 != null)
				{
					_btnPeriodPlus1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnShotClockReset2
		{
			get { return _btnShotClockReset2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_btnShotClockReset2 = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnMainClockReset
		{
			get { return _btnMainClockReset; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnMainClockReset_Click;
				if (_btnMainClockReset != null)
				{
					_btnMainClockReset.Click -= clickHandler;
				}

				_btnMainClockReset = value;
				if (_btnMainClockReset != null)
				{
					_btnMainClockReset.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnSoundBuzzer
		{
			get { return _btnSoundBuzzer; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.Windows.Forms.MouseEventHandler mouseUpHandler = btnSoundBuzzer_MouseUp;
				System.Windows.Forms.MouseEventHandler mouseDownHandler = btnSoundBuzzer_MouseDown;
				if (_btnSoundBuzzer != null)
				{
					_btnSoundBuzzer.MouseUp -= mouseUpHandler;
					_btnSoundBuzzer.MouseDown -= mouseDownHandler;
				}

				_btnSoundBuzzer = value;
				if (_btnSoundBuzzer != null)
				{
					_btnSoundBuzzer.MouseUp += mouseUpHandler;
					_btnSoundBuzzer.MouseDown += mouseDownHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnExit
		{
			get { return _btnExit; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnExit_Click;
				if (_btnExit != null)
				{
					_btnExit.Click -= clickHandler;
				}

				_btnExit = value;
				if (_btnExit != null)
				{
					_btnExit.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnNewGame
		{
			get { return _btnNewGame; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnNewGame_Click;
				if (_btnNewGame != null)
				{
					_btnNewGame.Click -= clickHandler;
				}

				_btnNewGame = value;
				if (_btnNewGame != null)
				{
					_btnNewGame.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblGoal
		{
			get { return _lblGoal; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblGoal = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnGoalNone
		{
			get { return _btnGoalNone; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnGoalNone_Click;
				if (_btnGoalNone != null)
				{
					_btnGoalNone.Click -= clickHandler;
				}

				_btnGoalNone = value;
				if (_btnGoalNone != null)
				{
					_btnGoalNone.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.PictureBox picScoreboardLogo
		{
			get { return _picScoreboardLogo; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboardLogo = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblCreatedBy
		{
			get { return _lblCreatedBy; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblCreatedBy = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnOptions
		{
			get { return _btnOptions; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnOptions_Click;
				if (_btnOptions != null)
				{
					_btnOptions.Click -= clickHandler;
				}

				_btnOptions = value;
				if (_btnOptions != null)
				{
					_btnOptions.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnHelp
		{
			get { return _btnHelp; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnHelp_Click;
				if (_btnHelp != null)
				{
					_btnHelp.Click -= clickHandler;
				}

				_btnHelp = value;
				if (_btnHelp != null)
				{
					_btnHelp.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnShotClockReset1
		{
			get { return _btnShotClockReset1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnShotClockReset1_Click;
				if (_btnShotClockReset1 != null)
				{
					_btnShotClockReset1.Click -= clickHandler;
				}

				_btnShotClockReset1 = value;
				if (_btnShotClockReset1 != null)
				{
					_btnShotClockReset1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnTimeout2
		{
			get { return _btnTimeout2; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnTimeout2_Click;
				if (_btnTimeout2 != null)
				{
					_btnTimeout2.Click -= clickHandler;
				}

				_btnTimeout2 = value;
				if (_btnTimeout2 != null)
				{
					_btnTimeout2.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnTimeout1
		{
			get { return _btnTimeout1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnTimeout1_Click;
				if (_btnTimeout1 != null)
				{
					_btnTimeout1.Click -= clickHandler;
				}

				_btnTimeout1 = value;
				if (_btnTimeout1 != null)
				{
					_btnTimeout1.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnCorrection
		{
			get { return _btnCorrection; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnCorrection_Click;
				if (_btnCorrection != null)
				{
					_btnCorrection.Click -= clickHandler;
				}

				_btnCorrection = value;
				if (_btnCorrection != null)
				{
					_btnCorrection.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnMainClockToggleTimeOfDay
		{
			get { return _btnMainClockToggleTimeOfDay; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnMainClockToggleTimeOfDay_Click;
				if (_btnMainClockToggleTimeOfDay != null)
				{
					_btnMainClockToggleTimeOfDay.Click -= clickHandler;
				}

				_btnMainClockToggleTimeOfDay = value;
				if (_btnMainClockToggleTimeOfDay != null)
				{
					_btnMainClockToggleTimeOfDay.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblTeamNameRight
		{
			get { return _lblTeamNameRight; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameRight = value;
			}
		}
		internal virtual System.Windows.Forms.PictureBox picTeamLogoRight
		{
			get { return _picTeamLogoRight; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoRight = value;
			}
		}
		internal virtual Common.ButtonTriangleContent btnGoalLeft
		{
			get { return _btnGoalLeft; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnGoalLeft_Click;
				if (_btnGoalLeft != null)
				{
					_btnGoalLeft.Click -= clickHandler;
				}

				_btnGoalLeft = value;
				if (_btnGoalLeft != null)
				{
					_btnGoalLeft.Click += clickHandler;
				}
			}
		}
		internal virtual Common.ButtonTriangleContent btnGoalRight
		{
			get { return _btnGoalRight; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnGoalRight_Click;
				if (_btnGoalRight != null)
				{
					_btnGoalRight.Click -= clickHandler;
				}

				_btnGoalRight = value;
				if (_btnGoalRight != null)
				{
					_btnGoalRight.Click += clickHandler;
				}
			}
		}
		internal virtual Common.VideoPlayerControl vpcVideoPlayerControl
		{
			get { return _vpcVideoPlayerControl; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				Common.VideoPlayerControl.ConfigureClickedEventHandler configureClickedHandler =
					vpcVideoPlayerControl_ConfigureClicked;

				if (_vpcVideoPlayerControl != null)
				{
					_vpcVideoPlayerControl.ConfigureClicked -= configureClickedHandler;
				}

				_vpcVideoPlayerControl = value;
				if (_vpcVideoPlayerControl != null)
				{
					_vpcVideoPlayerControl.ConfigureClicked += configureClickedHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnShowScoreboard
		{
			get { return _btnShowScoreboard; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnShowScoreboard_Click;
				if (_btnShowScoreboard != null)
				{
					_btnShowScoreboard.Click -= clickHandler;
				}

				_btnShowScoreboard = value;
				if (_btnShowScoreboard != null)
				{
					_btnShowScoreboard.Click += clickHandler;
				}
			}
		}
		internal virtual Common.ContentDisplay cdTopDisplayContent
		{
			get { return _cdTopDisplayContent; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cdTopDisplayContent = value;
			}
		}
		internal virtual System.Windows.Forms.PictureBox picScoreboardLogoNoShotClock
		{
			get { return _picScoreboardLogoNoShotClock; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboardLogoNoShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnMainClockStart
		{
			get { return _btnMainClockStart; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnMainClockStart_Click;
				if (_btnMainClockStart != null)
				{
					_btnMainClockStart.Click -= clickHandler;
				}

				_btnMainClockStart = value;
				if (_btnMainClockStart != null)
				{
					_btnMainClockStart.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnMainClockStop
		{
			get { return _btnMainClockStop; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnMainClockStop_Click;
				if (_btnMainClockStop != null)
				{
					_btnMainClockStop.Click -= clickHandler;
				}

				_btnMainClockStop = value;
				if (_btnMainClockStop != null)
				{
					_btnMainClockStop.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnShotClockStop
		{
			get { return _btnShotClockStop; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnShotClockStop_Click;
				if (_btnShotClockStop != null)
				{
					_btnShotClockStop.Click -= clickHandler;
				}

				_btnShotClockStop = value;
				if (_btnShotClockStop != null)
				{
					_btnShotClockStop.Click += clickHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnShotClockStart
		{
			get { return _btnShotClockStart; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnShotClockStart_Click;
				if (_btnShotClockStart != null)
				{
					_btnShotClockStart.Click -= clickHandler;
				}

				_btnShotClockStart = value;
				if (_btnShotClockStart != null)
				{
					_btnShotClockStart.Click += clickHandler;
				}
			}
		}
		internal virtual Common.Highlight ctlHighlight
		{
			get { return _ctlHighlight; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlHighlight = value;
			}
		}
		internal virtual System.Windows.Forms.Button btnAllClocksStop
		{
			get { return _btnAllClocksStop; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler clickHandler = btnAllClocksStop_Click;
				if (_btnAllClocksStop != null)
				{
					_btnAllClocksStop.Click -= clickHandler;
				}

				_btnAllClocksStop = value;
				if (_btnAllClocksStop != null)
				{
					_btnAllClocksStop.Click += clickHandler;
				}
			}
		}
	}
}
