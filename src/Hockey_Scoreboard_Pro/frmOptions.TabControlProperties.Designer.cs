using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
namespace Hockey_Scoreboard_Pro
{
    partial class frmOptions : Form
    {
        internal virtual Button btnOk
        {
            get
            {
                return _btnOk;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnOk_Click);
                if (_btnOk != null)
                {
                    _btnOk.Click -= handler;
                }

                _btnOk = value;
                if (_btnOk != null)
                {
                    _btnOk.Click += handler;
                }
            }
        }

        internal virtual Button btnCancel
        {
            get
            {
                return _btnCancel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnCancel_Click);
                if (_btnCancel != null)
                {
                    _btnCancel.Click -= handler;
                }

                _btnCancel = value;
                if (_btnCancel != null)
                {
                    _btnCancel.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.Options.KeySelect ksPeriodClockReset
        {
            get
            {
                return _ksPeriodClockReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodClockReset = value;
            }
        }

        internal virtual GALRARIX.Options.PictureSelect psScoreboardLogo
        {
            get
            {
                return _psScoreboardLogo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psScoreboardLogo = value;
            }
        }

        internal virtual GALRARIX.NetworkScoreboard.ProfileScreenSelector pssScreens
        {
            get
            {
                return _pssScreens;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.NetworkScoreboard.ProfileScreenSelector.SizePositionWizardVisibleChangedEventHandler wizardVisibleHandler = new GALRARIX.NetworkScoreboard.ProfileScreenSelector.SizePositionWizardVisibleChangedEventHandler(pssScreens_SizePositionWizardVisibleChanged);
                GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenTypeGroupEnabledChangingEventHandler groupEnabledHandler = new GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenTypeGroupEnabledChangingEventHandler(pssScreens_ProfileScreenTypeGroupEnabledChanging);
                GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangedEventHandler screenChangedHandler = new GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangedEventHandler(pssScreens_ProfileScreenChanged);
                GALRARIX.NetworkScoreboard.ProfileScreenSelector.PositionUsingCoordinatesSelectingEventHandler coordinatesHandler = new GALRARIX.NetworkScoreboard.ProfileScreenSelector.PositionUsingCoordinatesSelectingEventHandler(pssScreens_PositionUsingCoordinatesSelecting);
                if (_pssScreens != null)
                {
                    _pssScreens.SizePositionWizardVisibleChanged -= wizardVisibleHandler;
                    _pssScreens.ProfileScreenTypeGroupEnabledChanging -= groupEnabledHandler;
                    _pssScreens.ProfileScreenChanged -= screenChangedHandler;
                    _pssScreens.PositionUsingCoordinatesSelecting -= coordinatesHandler;
                }

                _pssScreens = value;
                if (_pssScreens != null)
                {
                    _pssScreens.SizePositionWizardVisibleChanged += wizardVisibleHandler;
                    _pssScreens.ProfileScreenTypeGroupEnabledChanging += groupEnabledHandler;
                    _pssScreens.ProfileScreenChanged += screenChangedHandler;
                    _pssScreens.PositionUsingCoordinatesSelecting += coordinatesHandler;
                }
            }
        }

        internal virtual CheckBox chkShowIntroScreenAtStartup
        {
            get
            {
                return _chkShowIntroScreenAtStartup;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkShowIntroScreenAtStartup = value;
            }
        }

        internal virtual TabControl tcTabs
        {
            get
            {
                return _tcTabs;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tcTabs = value;
            }
        }

        internal virtual TabPage tabKeys
        {
            get
            {
                return _tabKeys;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabKeys = value;
            }
        }

        internal virtual TabPage tabDataOutput
        {
            get
            {
                return _tabDataOutput;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabDataOutput = value;
            }
        }

        internal virtual TabPage tabOther
        {
            get
            {
                return _tabOther;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabOther = value;
            }
        }

        internal virtual TabPage tabScreenConfiguration
        {
            get
            {
                return _tabScreenConfiguration;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabScreenConfiguration = value;
            }
        }

        internal virtual GALRARIX.OptionsModularUI.DataOutputSelect dosDataOutput
        {
            get
            {
                return _dosDataOutput;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dosDataOutput = value;
            }
        }

        internal virtual NoticeLog.LogDisplay ldNotices
        {
            get
            {
                return _ldNotices;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ldNotices = value;
            }
        }

        internal virtual TabPage tabWebRemote
        {
            get
            {
                return _tabWebRemote;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabWebRemote = value;
            }
        }

        internal virtual GALRARIX.HttpRemote2.HttpRemoteServerSelect hrssWebRemote
        {
            get
            {
                return _hrssWebRemote;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _hrssWebRemote = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual TabPage tabSounds
        {
            get
            {
                return _tabSounds;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabSounds = value;
            }
        }

        internal virtual GALRARIX.Options.SoundSelect ssBuzzer
        {
            get
            {
                return _ssBuzzer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssBuzzer = value;
            }
        }

        internal virtual GALRARIX.Options.SoundSelect ssEndOfTimeout
        {
            get
            {
                return _ssEndOfTimeout;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssEndOfTimeout = value;
            }
        }

        internal virtual GALRARIX.Options.SoundSelect ssShotClockExpiration
        {
            get
            {
                return _ssShotClockExpiration;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssShotClockExpiration = value;
            }
        }

        internal virtual GALRARIX.Options.SoundSelect ssEndOfPeriod
        {
            get
            {
                return _ssEndOfPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ssEndOfPeriod = value;
            }
        }

        internal virtual TabPage tabTeams
        {
            get
            {
                return _tabTeams;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabTeams = value;
            }
        }

        internal virtual GALRARIX.Options.PictureSelect psTeamLogoTeam2
        {
            get
            {
                return _psTeamLogoTeam2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psTeamLogoTeam2 = value;
            }
        }

        internal virtual GALRARIX.Options.PictureSelect psTeamLogoTeam1
        {
            get
            {
                return _psTeamLogoTeam1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psTeamLogoTeam1 = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTeamNameTeam2
        {
            get
            {
                return _tsTeamNameTeam2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTeamNameTeam2 = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTeamNameTeam1
        {
            get
            {
                return _tsTeamNameTeam1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTeamNameTeam1 = value;
            }
        }

        internal virtual TabPage tabVideos
        {
            get
            {
                return _tabVideos;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabVideos = value;
            }
        }

        internal virtual GALRARIX.OptionsModularUI.VideoPlayerSelect vpsVideoPlayer
        {
            get
            {
                return _vpsVideoPlayer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _vpsVideoPlayer = value;
            }
        }

        internal virtual GroupBox gbTeam1
        {
            get
            {
                return _gbTeam1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbTeam1 = value;
            }
        }

        internal virtual Button btnTeam1Export
        {
            get
            {
                return _btnTeam1Export;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnTeam1Export_Click);
                if (_btnTeam1Export != null)
                {
                    _btnTeam1Export.Click -= handler;
                }

                _btnTeam1Export = value;
                if (_btnTeam1Export != null)
                {
                    _btnTeam1Export.Click += handler;
                }
            }
        }

        internal virtual Button btnTeam1Import
        {
            get
            {
                return _btnTeam1Import;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnTeam1Import_Click);
                if (_btnTeam1Import != null)
                {
                    _btnTeam1Import.Click -= handler;
                }

                _btnTeam1Import = value;
                if (_btnTeam1Import != null)
                {
                    _btnTeam1Import.Click += handler;
                }
            }
        }

        internal virtual SaveFileDialog sfdTeam
        {
            get
            {
                return _sfdTeam;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _sfdTeam = value;
            }
        }

        internal virtual OpenFileDialog ofdTeam
        {
            get
            {
                return _ofdTeam;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ofdTeam = value;
            }
        }

        internal virtual GroupBox gbTeam2
        {
            get
            {
                return _gbTeam2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _gbTeam2 = value;
            }
        }

        internal virtual Button btnTeam2Import
        {
            get
            {
                return _btnTeam2Import;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnTeam2Import_Click);
                if (_btnTeam2Import != null)
                {
                    _btnTeam2Import.Click -= handler;
                }

                _btnTeam2Import = value;
                if (_btnTeam2Import != null)
                {
                    _btnTeam2Import.Click += handler;
                }
            }
        }

        internal virtual Button btnTeam2Export
        {
            get
            {
                return _btnTeam2Export;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnTeam2Export_Click);
                if (_btnTeam2Export != null)
                {
                    _btnTeam2Export.Click -= handler;
                }

                _btnTeam2Export = value;
                if (_btnTeam2Export != null)
                {
                    _btnTeam2Export.Click += handler;
                }
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button1 = value;
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button2 = value;
            }
        }

        internal virtual GALRARIX.OptionsModularUI.ContentDisplaySelect cdsTopDisplayContent
        {
            get
            {
                return _cdsTopDisplayContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdsTopDisplayContent = value;
            }
        }

        internal virtual GALRARIX.Options.DigitTypeSelect dtsDigitType
        {
            get
            {
                return _dtsDigitType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtsDigitType = value;
            }
        }

        internal virtual GALRARIX.Options.ClockDirectionSelect cdsPeriodClockDirection
        {
            get
            {
                return _cdsPeriodClockDirection;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdsPeriodClockDirection = value;
            }
        }

        internal virtual TabPage tabGameSetup
        {
            get
            {
                return _tabGameSetup;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabGameSetup = value;
            }
        }

        internal virtual TabPage tabText
        {
            get
            {
                return _tabText;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabText = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTextPeriod
        {
            get
            {
                return _tsTextPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPeriod = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTextPenaltyTime
        {
            get
            {
                return _tsTextPenaltyTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPenaltyTime = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTextPlayerNumber
        {
            get
            {
                return _tsTextPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextPlayerNumber = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTextShotsOnGoal
        {
            get
            {
                return _tsTextShotsOnGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextShotsOnGoal = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTextScore
        {
            get
            {
                return _tsTextScore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextScore = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTextGoal
        {
            get
            {
                return _tsTextGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextGoal = value;
            }
        }

        internal virtual GALRARIX.Options.TextSelect tsTextShotClock
        {
            get
            {
                return _tsTextShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tsTextShotClock = value;
            }
        }

        internal virtual Button btnTextReset
        {
            get
            {
                return _btnTextReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnTextReset_Click);
                if (_btnTextReset != null)
                {
                    _btnTextReset.Click -= handler;
                }

                _btnTextReset = value;
                if (_btnTextReset != null)
                {
                    _btnTextReset.Click += handler;
                }
            }
        }

        internal virtual TabPage tabColors
        {
            get
            {
                return _tabColors;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabColors = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorBackground
        {
            get
            {
                return _csColorBackground;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorBackground = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorPenaltyTime
        {
            get
            {
                return _csColorPenaltyTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPenaltyTime = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorPlayerNumber
        {
            get
            {
                return _csColorPlayerNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPlayerNumber = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorShotsOnGoal
        {
            get
            {
                return _csColorShotsOnGoal;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorShotsOnGoal = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorPeriod
        {
            get
            {
                return _csColorPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPeriod = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorScores
        {
            get
            {
                return _csColorScores;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorScores = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorShotClock
        {
            get
            {
                return _csColorShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorShotClock = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorPeriodClock
        {
            get
            {
                return _csColorPeriodClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPeriodClock = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorTextAndBorders
        {
            get
            {
                return _csColorTextAndBorders;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorTextAndBorders = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorNumberBackground
        {
            get
            {
                return _csColorNumberBackground;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorNumberBackground = value;
            }
        }

        internal virtual Button btnColorsReset
        {
            get
            {
                return _btnColorsReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnColorsReset_Click);
                if (_btnColorsReset != null)
                {
                    _btnColorsReset.Click -= handler;
                }

                _btnColorsReset = value;
                if (_btnColorsReset != null)
                {
                    _btnColorsReset.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorPenaltyOn
        {
            get
            {
                return _csColorPenaltyOn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPenaltyOn = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorGoalOn
        {
            get
            {
                return _csColorGoalOn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorGoalOn = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorTeam1Name
        {
            get
            {
                return _csColorTeam1Name;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorTeam1Name = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorTeam2Name
        {
            get
            {
                return _csColorTeam2Name;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorTeam2Name = value;
            }
        }

        internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontOtherFieldHeaders
        {
            get
            {
                return _fsFontOtherFieldHeaders;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fsFontOtherFieldHeaders = value;
            }
        }

        internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontTeam2
        {
            get
            {
                return _fsFontTeam2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fsFontTeam2 = value;
            }
        }

        internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontTeam1
        {
            get
            {
                return _fsFontTeam1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fsFontTeam1 = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorPenaltyOff
        {
            get
            {
                return _csColorPenaltyOff;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorPenaltyOff = value;
            }
        }

        internal virtual GALRARIX.Options.ColorSelect csColorGoalOff
        {
            get
            {
                return _csColorGoalOff;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _csColorGoalOff = value;
            }
        }

        internal virtual Button btnFontReset
        {
            get
            {
                return _btnFontReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnFontReset_Click);
                if (_btnFontReset != null)
                {
                    _btnFontReset.Click -= handler;
                }

                _btnFontReset = value;
                if (_btnFontReset != null)
                {
                    _btnFontReset.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontScoreboardTitle
        {
            get
            {
                return _fsFontScoreboardTitle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fsFontScoreboardTitle = value;
            }
        }

        internal virtual Label lblText
        {
            get
            {
                return _lblText;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblText = value;
            }
        }

        internal virtual Label lblFonts
        {
            get
            {
                return _lblFonts;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFonts = value;
            }
        }

        internal virtual Label lblNumberOfRegularPeriodsInGame
        {
            get
            {
                return _lblNumberOfRegularPeriodsInGame;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblNumberOfRegularPeriodsInGame = value;
            }
        }

        internal virtual Label lblOvertimePeriodIndicator
        {
            get
            {
                return _lblOvertimePeriodIndicator;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOvertimePeriodIndicator = value;
            }
        }

        internal virtual ComboBox cboOvertimePeriodIndicator
        {
            get
            {
                return _cboOvertimePeriodIndicator;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboOvertimePeriodIndicator = value;
            }
        }

        internal virtual GALRARIX.Options.PictureSelect psPictureTopRightPicture
        {
            get
            {
                return _psPictureTopRightPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPictureTopRightPicture = value;
            }
        }

        internal virtual GALRARIX.Options.PictureSelect psPictureTopLeftPicture
        {
            get
            {
                return _psPictureTopLeftPicture;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPictureTopLeftPicture = value;
            }
        }

        internal virtual GALRARIX.Options.PictureSelect psPictureBackgroundPictureDisplayScreen
        {
            get
            {
                return _psPictureBackgroundPictureDisplayScreen;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _psPictureBackgroundPictureDisplayScreen = value;
            }
        }

        internal virtual GALRARIX.Options.KeySelect ksGoalTeam2
        {
            get
            {
                return _ksGoalTeam2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksGoalTeam2 = value;
            }
        }

        internal virtual GALRARIX.Options.KeySelect ksGoalTeam1
        {
            get
            {
                return _ksGoalTeam1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksGoalTeam1 = value;
            }
        }

        internal virtual GALRARIX.Options.KeySelect ksPeriodMinus1
        {
            get
            {
                return _ksPeriodMinus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodMinus1 = value;
            }
        }

        internal virtual GALRARIX.Options.KeySelect ksPeriodPlus1
        {
            get
            {
                return _ksPeriodPlus1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksPeriodPlus1 = value;
            }
        }

        internal virtual GALRARIX.Options.KeySelect ksShowGameClockTimeOfDay
        {
            get
            {
                return _ksShowGameClockTimeOfDay;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksShowGameClockTimeOfDay = value;
            }
        }

        internal virtual GALRARIX.Options.KeySelect ksResetShotClock2
        {
            get
            {
                return _ksResetShotClock2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ksResetShotClock2 = value;
            }
        }
    }
}
