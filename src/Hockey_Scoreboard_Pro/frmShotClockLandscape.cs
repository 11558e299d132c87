/*
 * Shows the shot clock and a main clock on a window that scales with its size, both driven by the
 * scoreboard's time sources. The constructor records the designed layout and wires two time
 * handlers to LED displays. A source selector switches the main clock between period time, timeout
 * and time of day, and two watchers follow the expiration border flag and the credit text. Options
 * are applied at construction and on every OptionsChanged, and keys go both straight to scoreboard
 * actions and through a debouncer. Resizing stretches the controls and scales the border shape by
 * hand, and Disposed unhooks and disposes everything the constructor made.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.ScoreboardComponentsGeneric;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// The shot clock screen: the shot clock, the main clock (game clock, timeout or time of
    /// day, whichever the scoreboard shows) and a border that lights up when the shot clock
    /// expiration border is shown. Both shot clock screens of a profile use this form.
    /// </summary>
    internal partial class frmShotClockLandscape
    {
        /// <summary>
        /// Set in the constructor and set to null on Disposed.
        /// </summary>
        private HockeyScoreboardPro m_oScoreboard;
        /// <summary>
        /// Holds one option for each main clock source and calls MainClockSourceSelector_SetSource
        /// when the current source changes.
        /// </summary>
        private SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler;
        private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler;
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        private GALRARIX.Stretch.Stretch m_oStretch;
        /// <summary>
        /// The client size when the form was built, which is the base of every scale factor in
        /// StretchContents.
        /// </summary>
        private Size m_DesignClientSize;
        /// <summary>
        /// Border position, size and line width as designed, kept because the stretcher does not
        /// move shapes.
        /// </summary>
        private Rectangle m_DesignBorderBounds;
        private int m_DesignBorderWidth;
        /// <summary>
        /// The client size when a code resize began, compared with the size when it ends.
        /// </summary>
        private Size m_CodeResizingSize;
        /// <summary>
        /// The last value from the expiration border watcher; UpdateShotClockBorder reads it.
        /// </summary>
        private bool m_ShotClockExpirationBorderShown;

        /// <summary>
        /// this() runs first, so the designer's controls exist before anything below uses them.
        /// </summary>
        public frmShotClockLandscape(HockeyScoreboardPro TheScoreboard) : this()
        {
            Deactivate += frmShotClockLandscape_Deactivate;
            Shown += frmShotClockLandscape_Shown;
            FormClosing += frmShotClockLandscape_FormClosing;
            FormClosed += frmShotClockLandscape_FormClosed;
            KeyDown += frmShotClockLandscape_KeyDown;
            KeyUp += frmShotClockLandscape_KeyUp;
            Disposed += frmShotClockLandscape_Disposed;
            SizeChanged += frmShotClockLandscape_SizeChanged;
            CodeResizingChanged += frmShotClockLandscape_CodeResizingChanged;
            Text = "Shot Clock";
            BackgroundImageLayout = ImageLayout.Stretch;

            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);
            m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
            // Assigning through the property also hooks DebouncedKeyDown.
            m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();

            {
                Control StretchControl = this;
                Microsoft.VisualBasic.Collection StretchControlList = null;
                // The stretcher covers the whole form and records its current layout here, before
                // the form is first resized.
                m_oStretch = new GALRARIX.Stretch.Stretch(ref StretchControl, ref StretchControlList);
                m_oStretch.RecordProps();
            }
            // The border is a shape, which the stretcher does not move, so its designed place is
            // kept to scale it with the window.
            m_DesignClientSize = ClientSize;
            m_DesignBorderBounds = new Rectangle(shpShotClockBorder.Location, shpShotClockBorder.Size);
            m_DesignBorderWidth = shpShotClockBorder.BorderWidth;

            // The main clock shows minutes and seconds, and edits change minutes first and accept
            // several digits.
            m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            // AddLEDTime takes the display by ref, so it goes through a local and whatever comes
            // back is stored in the field again.
            var MainClockLED = ledtMainClock;
            m_oMainClockHandler.AddLEDTime(ref MainClockLED);
            ledtMainClock = MainClockLED;

            // Only the game clock gets a controller. Timeout and time of day pass null, and
            // SetSource hands that null to the handler.
            m_oMainClockSourceSelector = new SourceSelector<HockeyScoreboardPro.MainClockSourceEnum, MainClockSourceOption>(MainClockSourceSelector_SetSource);
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime));
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime));
            m_oMainClockSourceSelector.CreateSource(HockeyScoreboardPro.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day"));
            // Set after all three sources exist, so the selector starts on whatever the scoreboard
            // is showing now.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            // The shot clock shows seconds with decimals, and edits change whole seconds.
            m_oShotClockTimeHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            var ShotClockLED = ledtShotClock;
            m_oShotClockTimeHandler.AddLEDTime(ref ShotClockLED);
            ledtShotClock = ShotClockLED;

            // Assigning through the properties hooks DataChanged on each watcher.
            m_oShotClockExpirationBorderWatcher = new SourceGenericWatcher<bool>();
            m_oShotClockExpirationBorderWatcher.Source = m_oScoreboard.ShotClockExpirationBorderShown;
            m_oCreatedByWatcher = new SourceGenericWatcher<string>();
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();
            // The shot clock screen's own background picture option is applied through
            // BackgroundPicture_Apply.
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureShotClockScreen, BackgroundPicture_Apply));
            // Runs last, once the LEDs, handlers and debouncer it writes to all exist.
            ApplyOptions();
        }

        private SourceGenericWatcher<bool> _m_oShotClockExpirationBorderWatcher;

        /// <summary>
        /// The setter detaches DataChanged from the old watcher and attaches it to the new one, so
        /// replacing or nulling the watcher keeps exactly one subscription.
        /// </summary>
        private SourceGenericWatcher<bool> m_oShotClockExpirationBorderWatcher
        {
            get
            {
                return _m_oShotClockExpirationBorderWatcher;
            }

            // Synchronized makes the setter lock on this form instance while it swaps handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oShotClockExpirationBorderWatcher is object)
                {
                    _m_oShotClockExpirationBorderWatcher.DataChanged -= m_oShotClockExpirationBorderWatcher_DataChanged;
                }
                _m_oShotClockExpirationBorderWatcher = value;
                if (_m_oShotClockExpirationBorderWatcher is object)
                {
                    _m_oShotClockExpirationBorderWatcher.DataChanged += m_oShotClockExpirationBorderWatcher_DataChanged;
                }
            }
        }

        private SourceGenericWatcher<string> _m_oCreatedByWatcher;

        private SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oCreatedByWatcher is object)
                {
                    _m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
                }
                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher is object)
                {
                    _m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
                }
            }
        }

        private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;

        /// <summary>
        /// Same swap pattern; setting null in Disposed detaches DebouncedKeyDown.
        /// </summary>
        private GALRARIX.Common.KeyDebounce m_oKeyDebounce
        {
            get
            {
                return _m_oKeyDebounce;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_oKeyDebounce is object)
                {
                    _m_oKeyDebounce.DebouncedKeyDown -= m_oKeyDebounce_DebouncedKeyDown;
                }
                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce is object)
                {
                    _m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
                }
            }
        }

        /// <summary>
        /// Reads the scoreboard's live options each time. Both LEDs share the digit type and number
        /// background, and each uses its own colour for both digits and separator.
        /// </summary>
        private void ApplyOptions()
        {
            ScoreboardOptions TheOptions = m_oScoreboard.Options;
            BackColor = TheOptions.ColorBackground.Value;
            ledtMainClock.DigitType = TheOptions.DigitType.Value;
            ledtMainClock.BackColor = TheOptions.ColorNumberBackground.Value;
            ledtMainClock.ForeColor = TheOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = TheOptions.ColorPeriodClock.Value;
            ledtShotClock.DigitType = TheOptions.DigitType.Value;
            ledtShotClock.BackColor = TheOptions.ColorNumberBackground.Value;
            ledtShotClock.ForeColor = TheOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = TheOptions.ColorShotClock.Value;
            // Called again here so a changed border colour takes effect while the border is
            // showing.
            UpdateShotClockBorder();
            // Both clocks use the same clear key.
            m_oMainClockHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oShotClockTimeHandler.ClearKey = TheOptions.KeyClearValue.Value;
            m_oKeyDebounce.Options = TheOptions.KeyDebounce;
        }

        private void m_oScoreboard_OptionsChanged(HockeyScoreboardPro sender)
        {
            ApplyOptions();
        }

        /// <summary>
        /// Source and controller are replaced together, so the handler never keeps the controller
        /// of the previous source.
        /// </summary>
        private void MainClockSourceSelector_SetSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }

        private void m_oShotClockExpirationBorderWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Cached first, because UpdateShotClockBorder also runs from ApplyOptions without new
            // data.
            m_ShotClockExpirationBorderShown = NewData;
            UpdateShotClockBorder();
        }

        /// <summary>
        /// A hidden border is drawn in a transparent colour.
        /// </summary>
        private void UpdateShotClockBorder()
        {
            // The colour is read from the options on each call, not cached.
            if (m_ShotClockExpirationBorderShown)
            {
                shpShotClockBorder.BorderColor = m_oScoreboard.Options.ColorShotClockExpirationBorder.Value;
            }
            else
            {
                shpShotClockBorder.BorderColor = Color.Transparent;
            }
        }

        private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        private void BackgroundPicture_Apply(GALRARIX.OptionsModularUI.FileOptionApplier sender, string UseFilePath)
        {
            UIHelper.SetBackgroundPicture(this, UseFilePath);
        }

        private void frmShotClockLandscape_SizeChanged(object sender, EventArgs e)
        {
            // Size changes made by code are skipped here; CodeResizingChanged stretches once when
            // the code resize ends.
            if (CodeResizing)
            {
                return;
            }
            StretchContents();
        }

        /// <summary>
        /// For example, a code resize that starts at 800×450 and ends at 800×450 stretches nothing;
        /// one that ends at 1024×576 stretches once.
        /// </summary>
        private void frmShotClockLandscape_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                m_CodeResizingSize = ClientSize;
            }
            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }

        /// <summary>
        /// Stretches the clocks with the window, and the border with them in the same
        /// proportions as designed.
        /// </summary>
        private void StretchContents()
        {
            // m_oStretch is still null for size changes raised before the constructor created it,
            // and a zero design width or height would give no usable scale.
            if (m_oStretch is null || m_DesignClientSize.Width == 0 || m_DesignClientSize.Height == 0)
            {
                return;
            }
            Microsoft.VisualBasic.Collection StretchControlList = null;
            m_oStretch.StretchProps(ref StretchControlList);
            // For example, design 640×360 and client 1280×540 give ScaleX 2 and ScaleY 1.5. A
            // border at (10,20) sized 620×320 moves to (20,30) and becomes 1240×480, and a line
            // width of 4 becomes round(4×1.5)=6. It never drops below 1.
            float ScaleX = (float)ClientSize.Width / m_DesignClientSize.Width;
            float ScaleY = (float)ClientSize.Height / m_DesignClientSize.Height;
            shpShotClockBorder.Location = new Point((int)Math.Round(m_DesignBorderBounds.X * ScaleX), (int)Math.Round(m_DesignBorderBounds.Y * ScaleY));
            shpShotClockBorder.Size = new Size((int)Math.Round(m_DesignBorderBounds.Width * ScaleX), (int)Math.Round(m_DesignBorderBounds.Height * ScaleY));
            shpShotClockBorder.BorderWidth = Math.Max(1, (int)Math.Round(m_DesignBorderWidth * Math.Min(ScaleX, ScaleY)));
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // The border is not a child control, so the automatic scaling (for a font or DPI
            // other than designed) would leave it behind the clocks; it is scaled with them here.
            if (ShapeContainer1 != null)
            {
                Microsoft.VisualBasic.PowerPacks.ShapeContainer TheShapeContainer = ShapeContainer1;
                // BoundsSpecified.All is passed for the shapes whatever the specified argument is.
                GALRARIX.Common.CommonFunctions.ScaleShapes(ref TheShapeContainer, factor, BoundsSpecified.All);
                ShapeContainer1 = TheShapeContainer;
            }
            base.ScaleControl(factor, specified);
        }

        private void frmShotClockLandscape_Deactivate(object sender, EventArgs e)
        {
            // Key-up events for keys released in another window never arrive here.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        /// <summary>
        /// Shown adds the form to the licence notice containers, and FormClosed removes it again.
        /// </summary>
        private void frmShotClockLandscape_Shown(object sender, EventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmShotClockLandscape_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void frmShotClockLandscape_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Whether and how the form closes is left to UIHelper.ScreenFormClosing.
            UIHelper.ScreenFormClosing(this, e, m_oScoreboard);
        }

        private void frmShotClockLandscape_KeyDown(object sender, KeyEventArgs e)
        {
            // The debouncer is told first; the immediate key-down action runs right after, and the
            // debounced action arrives later through m_oKeyDebounce_DebouncedKeyDown.
            m_oKeyDebounce.KeyDown(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
        }

        private void frmShotClockLandscape_KeyUp(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
        }

        /// <summary>
        /// OptionsChanged is detached first, so ApplyOptions cannot run on disposed parts. Setting
        /// the debouncer to null goes through its property and detaches DebouncedKeyDown, and the
        /// scoreboard reference is dropped last.
        /// </summary>
        private void frmShotClockLandscape_Disposed(object sender, EventArgs e)
        {
            m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();
            m_oShotClockExpirationBorderWatcher.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            m_oKeyDebounce = null;
            m_oScoreboard = null;
        }
    }
}
