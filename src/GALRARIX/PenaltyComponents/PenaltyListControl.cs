/*
 * Shows one team's penalty list for the operator and lets them add, edit, start, stop and remove
 * penalties. When the list raises an added, moved or removed event, the control throws away all
 * rows and builds a PenaltyRow for each penalty, and each row binds its LEDs to that penalty
 * through a StringHandler and a TimeHandler. UpdateLayout then places the header, the add button,
 * the indicator and each row. It scales every designed size by how far the control has been
 * resized since it was first given a parent. The add and edit buttons open a modal PenaltyDialog
 * that fills a PenaltyData, which is then written back to the list or the penalty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// The operator's view of one team's penalty list: a header with an add button, and one row
	/// per penalty with its player number and time on LEDs and buttons to start, stop, edit and
	/// remove it. The LEDs take typed values and the start, stop, toggle and remove keys.
	/// </summary>
	internal class PenaltyListControl : UserControl
	{
		public delegate void LedEnterEventHandler(object sender, EventArgs e);
		public delegate void LedLeaveEventHandler(object sender, EventArgs e);
		public delegate void UserRemovingPenaltyEventHandler(object sender, UserRemovingPenaltyEventArgs e);

		/// <summary>
		/// Raised when a penalty LED gets the focus; the sender is the LED.
		/// </summary>
		public event LedEnterEventHandler LedEnter;

		/// <summary>
		/// Raised when a penalty LED loses the focus; the sender is the LED.
		/// </summary>
		public event LedLeaveEventHandler LedLeave;

		/// <summary>
		/// Raised before the operator's remove takes effect; setting Cancel keeps the penalty.
		/// </summary>
		public event UserRemovingPenaltyEventHandler UserRemovingPenalty;

		/// <summary>
		/// Picks the side for the add button and every row's buttons; the LEDs are placed on the
		/// opposite side.
		/// </summary>
		public enum AddPenaltyLocationEnum
		{
			Left,
			Right
		}

		/// <summary>
		/// Holds one row per penalty, in list order, so row i shows the list's penalty i.
		/// RebuildRows is the only place that refills it.
		/// </summary>
		private List<PenaltyRow> m_oRows = new List<PenaltyRow>();
		private Panel m_oRowPanel;
		private Label m_oPlayerNumberHeader;
		private Label m_oPenaltyTimeHeader;
		private ShapeList m_oIndicator;
		private Panel m_oIndicatorPanel;
		private Button _m_oAddButton;

		/// <summary>
		/// Assigning a new button moves the Click handler from the old button to the new one, so
		/// only the current button adds penalties.
		/// </summary>
		private Button m_oAddButton
		{
			get { return _m_oAddButton; }
			set
			{
				if (_m_oAddButton != null)
				{
					_m_oAddButton.Click -= m_oAddButton_Click;
				}

				_m_oAddButton = value;
				if (_m_oAddButton != null)
				{
					_m_oAddButton.Click += m_oAddButton_Click;
				}
			}
		}

		private PenaltyList.ExternalController _m_oPenaltyListController;

		/// <summary>
		/// Assigning a new list unhooks the old list's events before hooking the new one. Setting
		/// null, as the Disposed handler does, leaves no list able to call back into this control.
		/// </summary>
		private PenaltyList.ExternalController m_oPenaltyListController
		{
			get { return _m_oPenaltyListController; }
			set
			{
				if (_m_oPenaltyListController != null)
				{
					_m_oPenaltyListController.PenaltyAdded -= m_oPenaltyListController_PenaltyAdded;
					_m_oPenaltyListController.PenaltyMoved -= m_oPenaltyListController_PenaltyMoved;
					_m_oPenaltyListController.PenaltyRemoved -= m_oPenaltyListController_PenaltyRemoved;
				}

				_m_oPenaltyListController = value;
				if (_m_oPenaltyListController != null)
				{
					_m_oPenaltyListController.PenaltyAdded += m_oPenaltyListController_PenaltyAdded;
					_m_oPenaltyListController.PenaltyMoved += m_oPenaltyListController_PenaltyMoved;
					_m_oPenaltyListController.PenaltyRemoved += m_oPenaltyListController_PenaltyRemoved;
				}
			}
		}

		private AddPenaltyLocationEnum m_AddPenaltyLocation = AddPenaltyLocationEnum.Right;
		private Size m_oButtonSize = new Size(32, 32);
		private int m_ButtonSpacing = 3;
		private Keys m_ClearKey = Keys.None;
		private CommonPenaltyLengthOption m_oCommonPenaltyLengthOptions;
		private bool m_EditPenaltyVisible = true;
		private int m_HeaderHeight = 19;
		private int m_HeaderMarginBottom = 3;
		private Icon m_oIcon;
		private long m_IndicatorCount = 2L;
		private bool m_IndicatorVisible;
		private Color m_oLedBackColor = Color.Black;
		private LEDTypeEnum m_LedDigitType = LEDTypeEnum.Segments;
		private int m_LedFontSize = 29;
		private int m_LedMargin = 4;
		private int m_LedPaddingHoriz = 5;
		private int m_LedPaddingVertical = 4;
		private int m_LedSpacing = 10;
		private int m_PenaltySpacing;
		private Color m_oPenaltyTimeForeColor = Color.FromArgb(255, 128, 0);
		private int m_PenaltyTimePaddingSeparator = 5;
		/// <summary>
		/// Each entry is the largest value of one part of the penalty time, and only its digit
		/// count matters. For example, {19, 99} gives two parts of two digits each.
		/// </summary>
		private long[] m_oPenaltyTimeParts = new long[] { 19L, 99L };
		private Color m_oPenaltyTimeSeparatorColor = Color.FromArgb(255, 128, 0);
		private Color m_oPlayerNumberForeColor = Color.FromArgb(255, 128, 0);
		private long m_PlayerNumberMaxValue = 99L;
		private int m_PlayerNumberPenaltyTimeSpacing = 2;
		private bool m_PlayerNumberVisible = true;
		private string m_sProgramName;
		private Keys m_RemovePenaltyKey = Keys.None;
		private bool m_RemovePenaltyVisible = true;
		private int m_ScrollBarWidth = 17;
		private bool m_StartPenaltyVisible = true;
		private Keys m_StartRunningKey = Keys.None;
		private bool m_StopPenaltyVisible = true;
		private Keys m_StopRunningKey = Keys.None;
		private TimeHandler.TimeModeEnum m_TimeMode = TimeHandler.TimeModeEnum.MinutesSeconds;
		private long m_TimeSelectMaxMinutes = 19L;
		private decimal m_TimeSelectMaxSeconds = 59m;
		private int m_TimeSelectSecondsDecimals;
		private Keys m_ToggleRunningKey = Keys.None;
		private TimeHandler.TimeChangeUnitEnum m_UpDownKeysIncrementDecrementUnit = TimeHandler.TimeChangeUnitEnum.Minutes;
		// The size the list has when it is put on its screen: the sizes above are designed for it, and
		// are scaled by how much the list has grown or shrunk since (fonts by the smaller of the two).
		private Size m_oDesignSize = Size.Empty;
		private float m_ScaleX = 1f;
		private float m_ScaleY = 1f;
		/// <summary>
		/// Zero means the scaled fonts are stale. It starts at zero, so the first UpdateLayout
		/// always builds them, and setting it back to zero forces them to be rebuilt.
		/// </summary>
		private float m_FontScale;
		private Font m_oHeaderFont;
		/// <summary>
		/// The unscaled font of the add button; UpdateLayout makes a scaled copy of it.
		/// </summary>
		private Font m_oAddButtonFont = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold);
		/// <summary>
		/// The scaled copy of the control's Font shared by all row buttons. It stays null until the
		/// constructor's first UpdateLayout.
		/// </summary>
		private Font m_oButtonFont;

		public PenaltyListControl()
		{
			m_oPlayerNumberHeader = new Label() { AutoSize = false, UseMnemonic = false, TextAlign = ContentAlignment.BottomCenter, Text = "PLAYER" };
			m_oPenaltyTimeHeader = new Label() { AutoSize = false, UseMnemonic = false, TextAlign = ContentAlignment.BottomCenter, Text = "PENALTY" };
			// Captures the label's default font as the unscaled header font before any scaling is
			// applied to the labels.
			m_oHeaderFont = m_oPlayerNumberHeader.Font;
			// Assigned through the property so that its Click handler is hooked.
			m_oAddButton = new Button() { Text = "+", TabStop = true };
			m_oIndicator = new ShapeList();
			m_oIndicatorPanel = new Panel() { Visible = false };
			m_oIndicatorPanel.Controls.Add(m_oIndicator);
			m_oRowPanel = new Panel() { AutoScroll = true };
			Controls.AddRange(new Control[] { m_oPlayerNumberHeader, m_oPenaltyTimeHeader, m_oAddButton, m_oIndicatorPanel, m_oRowPanel });
			Disposed += PenaltyListControl_Disposed;
			// The row panel exists by now, so this first call sets the scaled fonts and places the
			// empty header.
			UpdateLayout();
		}

		#region " Properties "

		public AddPenaltyLocationEnum AddPenaltyLocation
		{
			get { return m_AddPenaltyLocation; }
			set { m_AddPenaltyLocation = value; UpdateLayout(); }
		}

		public Size ButtonSize
		{
			get { return m_oButtonSize; }
			set { m_oButtonSize = value; UpdateLayout(); }
		}

		public int ButtonSpacing
		{
			get { return m_ButtonSpacing; }
			set { m_ButtonSpacing = value; UpdateLayout(); }
		}

		public Keys ClearKey
		{
			get { return m_ClearKey; }
			// The clear key is handed to each row's handlers when the row is built, so the rows
			// must be rebuilt for a change to reach them.
			set { m_ClearKey = value; RebuildRows(); }
		}

		/// <summary>
		/// The lengths offered as buttons when a penalty is added or edited.
		/// </summary>
		public CommonPenaltyLengthOption CommonPenaltyLengthOptions
		{
			get { return m_oCommonPenaltyLengthOptions; }
			set { m_oCommonPenaltyLengthOptions = value; }
		}

		public bool EditPenaltyVisible
		{
			get { return m_EditPenaltyVisible; }
			set { m_EditPenaltyVisible = value; UpdateLayout(); }
		}

		public Font HeaderFont
		{
			get { return m_oHeaderFont; }
			set
			{
				m_oHeaderFont = value;
				// Forces the next UpdateLayout to rescale the header labels from the new font even
				// if the scale has not changed.
				m_FontScale = 0f;
				UpdateLayout();
			}
		}

		public int HeaderHeight
		{
			get { return m_HeaderHeight; }
			set { m_HeaderHeight = value; UpdateLayout(); }
		}

		public int HeaderMarginBottom
		{
			get { return m_HeaderMarginBottom; }
			set { m_HeaderMarginBottom = value; UpdateLayout(); }
		}

		public Color HeaderTextColor
		{
			// Reads only the player header; the setter keeps both headers the same colour.
			get { return m_oPlayerNumberHeader.ForeColor; }
			set
			{
				m_oPlayerNumberHeader.ForeColor = value;
				m_oPenaltyTimeHeader.ForeColor = value;
			}
		}

		/// <summary>
		/// The icon of the add and edit dialogs.
		/// </summary>
		public Icon Icon
		{
			get { return m_oIcon; }
			set { m_oIcon = value; }
		}

		public Color IndicatorBackColor
		{
			get { return m_oIndicatorPanel.BackColor; }
			set
			{
				m_oIndicatorPanel.BackColor = value;
				m_oIndicator.BackColor = value;
			}
		}

		public int IndicatorCornerRadiusPercent
		{
			get { return m_oIndicator.CornerRadiusPercent; }
			set { m_oIndicator.CornerRadiusPercent = value; }
		}

		/// <summary>
		/// How many lamps the indicator has; one lights for each penalty in the list.
		/// </summary>
		public long IndicatorCount
		{
			get { return m_IndicatorCount; }
			set { m_IndicatorCount = value; UpdateLayout(); }
		}

		public Color IndicatorForeColor
		{
			get { return m_oIndicator.ForeColor; }
			set { m_oIndicator.ForeColor = value; }
		}

		public Padding IndicatorMargin
		{
			get { return m_oIndicatorPanel.Margin; }
			set { m_oIndicatorPanel.Margin = value; UpdateLayout(); }
		}

		public Padding IndicatorPadding
		{
			get { return m_oIndicatorPanel.Padding; }
			set { m_oIndicatorPanel.Padding = value; UpdateLayout(); }
		}

		public ShapeList.ShapeEnum IndicatorShape
		{
			get { return m_oIndicator.Shape; }
			set { m_oIndicator.Shape = value; }
		}

		public Size IndicatorShapeSize
		{
			get { return m_oIndicator.ShapeSize; }
			set { m_oIndicator.ShapeSize = value; UpdateLayout(); }
		}

		public long IndicatorShapeSpacingPercent
		{
			get { return m_oIndicator.ShapeSpacingPercent; }
			set { m_oIndicator.ShapeSpacingPercent = value; UpdateLayout(); }
		}

		public Color IndicatorUnlitColor
		{
			get { return m_oIndicator.UnlitColor; }
			set { m_oIndicator.UnlitColor = value; }
		}

		public bool IndicatorVisible
		{
			get { return m_IndicatorVisible; }
			set { m_IndicatorVisible = value; UpdateLayout(); }
		}

		public Color LedBackColor
		{
			get { return m_oLedBackColor; }
			// Colours and digit type are set on the LEDs only when a row is built, so changing
			// them rebuilds every row. Size settings, by contrast, only call UpdateLayout, because
			// Arrange applies them again on every layout.
			set { m_oLedBackColor = value; RebuildRows(); }
		}

		public LEDTypeEnum LedDigitType
		{
			get { return m_LedDigitType; }
			set { m_LedDigitType = value; RebuildRows(); }
		}

		public int LedFontSize
		{
			get { return m_LedFontSize; }
			set { m_LedFontSize = value; UpdateLayout(); }
		}

		public int LedMargin
		{
			get { return m_LedMargin; }
			set { m_LedMargin = value; UpdateLayout(); }
		}

		public int LedPaddingHoriz
		{
			get { return m_LedPaddingHoriz; }
			set { m_LedPaddingHoriz = value; UpdateLayout(); }
		}

		public int LedPaddingVertical
		{
			get { return m_LedPaddingVertical; }
			set { m_LedPaddingVertical = value; UpdateLayout(); }
		}

		public int LedSpacing
		{
			get { return m_LedSpacing; }
			set { m_LedSpacing = value; UpdateLayout(); }
		}

		/// <summary>
		/// The team's penalty list shown by this control.
		/// </summary>
		public PenaltyList.ExternalController PenaltyListController
		{
			get { return m_oPenaltyListController; }
			set
			{
				// Goes through the private property so the old list's events are unhooked, then
				// builds rows for the new list's penalties.
				m_oPenaltyListController = value;
				RebuildRows();
			}
		}

		/// <summary>
		/// The vertical space between two penalty rows.
		/// </summary>
		public int PenaltySpacing
		{
			get { return m_PenaltySpacing; }
			set { m_PenaltySpacing = value; UpdateLayout(); }
		}

		public Color PenaltyTimeForeColor
		{
			get { return m_oPenaltyTimeForeColor; }
			set { m_oPenaltyTimeForeColor = value; RebuildRows(); }
		}

		public string PenaltyTimeHeaderText
		{
			get { return m_oPenaltyTimeHeader.Text; }
			set { m_oPenaltyTimeHeader.Text = value; UpdateLayout(); }
		}

		public int PenaltyTimePaddingSeparator
		{
			get { return m_PenaltyTimePaddingSeparator; }
			set { m_PenaltyTimePaddingSeparator = value; UpdateLayout(); }
		}

		public long[] PenaltyTimeParts
		{
			get { return m_oPenaltyTimeParts; }
			// Keeps the array reference. Changing its entries later has no effect on the widths
			// until something calls UpdateLayout again.
			set { m_oPenaltyTimeParts = value; UpdateLayout(); }
		}

		public Color PenaltyTimeSeparatorColor
		{
			get { return m_oPenaltyTimeSeparatorColor; }
			set { m_oPenaltyTimeSeparatorColor = value; RebuildRows(); }
		}

		public Color PlayerNumberForeColor
		{
			get { return m_oPlayerNumberForeColor; }
			set { m_oPlayerNumberForeColor = value; RebuildRows(); }
		}

		public string PlayerNumberHeaderText
		{
			get { return m_oPlayerNumberHeader.Text; }
			set { m_oPlayerNumberHeader.Text = value; UpdateLayout(); }
		}

		public long PlayerNumberMaxValue
		{
			get { return m_PlayerNumberMaxValue; }
			set { m_PlayerNumberMaxValue = value; UpdateLayout(); }
		}

		public int PlayerNumberPenaltyTimeSpacing
		{
			get { return m_PlayerNumberPenaltyTimeSpacing; }
			set { m_PlayerNumberPenaltyTimeSpacing = value; UpdateLayout(); }
		}

		public bool PlayerNumberVisible
		{
			get { return m_PlayerNumberVisible; }
			set { m_PlayerNumberVisible = value; UpdateLayout(); }
		}

		/// <summary>
		/// The title of the add and edit dialogs.
		/// </summary>
		public string ProgramName
		{
			get { return m_sProgramName; }
			set { m_sProgramName = value; }
		}

		public Keys RemovePenaltyKey
		{
			get { return m_RemovePenaltyKey; }
			// Key settings need no rebuild, because PenaltyKeyDown compares against the fields
			// each time a key is pressed.
			set { m_RemovePenaltyKey = value; }
		}

		public bool RemovePenaltyVisible
		{
			get { return m_RemovePenaltyVisible; }
			set { m_RemovePenaltyVisible = value; UpdateLayout(); }
		}

		/// <summary>
		/// The width kept free at the side of the rows for the vertical scroll bar.
		/// </summary>
		public int ScrollBarWidth
		{
			get { return m_ScrollBarWidth; }
			set { m_ScrollBarWidth = value; UpdateLayout(); }
		}

		public bool StartPenaltyVisible
		{
			get { return m_StartPenaltyVisible; }
			set { m_StartPenaltyVisible = value; UpdateLayout(); }
		}

		public Keys StartRunningKey
		{
			get { return m_StartRunningKey; }
			set { m_StartRunningKey = value; }
		}

		public bool StopPenaltyVisible
		{
			get { return m_StopPenaltyVisible; }
			set { m_StopPenaltyVisible = value; UpdateLayout(); }
		}

		public Keys StopRunningKey
		{
			get { return m_StopRunningKey; }
			set { m_StopRunningKey = value; }
		}

		public TimeHandler.TimeModeEnum TimeMode
		{
			get { return m_TimeMode; }
			// The time mode and the up/down unit are passed to each row's TimeHandler when it is
			// built, so a change rebuilds the rows.
			set { m_TimeMode = value; RebuildRows(); }
		}

		/// <summary>
		/// The largest minutes of the add and edit dialogs' time.
		/// </summary>
		public long TimeSelectMaxMinutes
		{
			get { return m_TimeSelectMaxMinutes; }
			set { m_TimeSelectMaxMinutes = value; }
		}

		public decimal TimeSelectMaxSeconds
		{
			get { return m_TimeSelectMaxSeconds; }
			set { m_TimeSelectMaxSeconds = value; }
		}

		public int TimeSelectSecondsDecimals
		{
			get { return m_TimeSelectSecondsDecimals; }
			set { m_TimeSelectSecondsDecimals = value; }
		}

		public Keys ToggleRunningKey
		{
			get { return m_ToggleRunningKey; }
			set { m_ToggleRunningKey = value; }
		}

		public TimeHandler.TimeChangeUnitEnum UpDownKeysIncrementDecrementUnit
		{
			get { return m_UpDownKeysIncrementDecrementUnit; }
			set { m_UpDownKeysIncrementDecrementUnit = value; RebuildRows(); }
		}

		#endregion

		#region " Layout "

		private int LedHeight
		{
			// With the defaults, 29 + 2 × 4 = 37 pixels, before scaling.
			get { return m_LedFontSize + 2 * m_LedPaddingVertical; }
		}

		private int DigitWidth
		{
			// With the default font size of 29, this is 29 / 2 + 2 = 16 pixels per digit, using
			// integer division.
			get { return m_LedFontSize / 2 + 2; }
		}

		private int PlayerNumberWidth
		{
			get
			{
				// A maximum of 99 gives 2 digits, so the width is 2 × 5 + 2 × 16 + 1 × 10 = 52
				// with the defaults. The result is unscaled; callers pass it through X.
				int Digits = Math.Max(1, m_PlayerNumberMaxValue.ToString().Length);
				return 2 * m_LedPaddingHoriz + Digits * DigitWidth + (Digits - 1) * m_LedSpacing;
			}
		}

		private int PenaltyTimeWidth
		{
			get
			{
				// Adds the digit counts of all parts; parts of {19, 99} give 4 digits.
				int Digits = 0;
				foreach (long PartMax in m_oPenaltyTimeParts)
				{
					Digits += Math.Max(1, PartMax.ToString().Length);
				}

				// Spacing falls only between digits of the same part, and each gap between parts
				// gets a separator padded on both sides. With the defaults this is 10 + 4 × 16 +
				// (4 − 2) × 10 + 1 × 2 × 5 = 104.
				int Parts = Math.Max(1, m_oPenaltyTimeParts.Length);
				return 2 * m_LedPaddingHoriz + Digits * DigitWidth + (Digits - Parts) * m_LedSpacing + (Parts - 1) * 2 * m_PenaltyTimePaddingSeparator;
			}
		}

		private int VisibleButtonCount
		{
			get
			{
				int Count = 0;
				foreach (bool IsVisible in new[] { m_StartPenaltyVisible, m_StopPenaltyVisible, m_EditPenaltyVisible, m_RemovePenaltyVisible })
				{
					if (IsVisible)
					{
						Count++;
					}
				}

				return Count;
			}
		}

		/// <summary>
		/// Places the header, the add button and the indicator, then the rows. The buttons go on
		/// the add button's side and the LEDs on the other.
		/// </summary>
		private void UpdateLayout()
		{
			// Calls that come before the constructor has made the row panel do nothing.
			if (m_oRowPanel == null)
			{
				return;
			}

			// Before the control has a parent, the design size is empty and both scales stay at 1.
			// For example, a design width of 300 and a width of 450 give a ScaleX of 1.5.
			m_ScaleX = m_oDesignSize.Width > 0 ? (float)Width / m_oDesignSize.Width : 1f;
			m_ScaleY = m_oDesignSize.Height > 0 ? (float)Height / m_oDesignSize.Height : 1f;
			// New Font objects are made only when the smaller scale actually changes, not on every
			// resize.
			if (Math.Min(m_ScaleX, m_ScaleY) != m_FontScale)
			{
				m_FontScale = Math.Min(m_ScaleX, m_ScaleY);
				m_oPlayerNumberHeader.Font = m_oPenaltyTimeHeader.Font = ScaledFont(m_oHeaderFont);
				m_oAddButton.Font = ScaledFont(m_oAddButtonFont);
				m_oButtonFont = ScaledFont(Font);
			}

			Size ButtonSize = new Size(X(m_oButtonSize.Width), Y(m_oButtonSize.Height));
			// Each visible button takes its width plus one spacing. With all four visible at the
			// defaults, this is 4 × (32 + 3) = 140.
			int ButtonsWidth = VisibleButtonCount * (ButtonSize.Width + X(m_ButtonSpacing));
			bool ButtonsLeft = m_AddPenaltyLocation == AddPenaltyLocationEnum.Left;
			int LedLeft = (ButtonsLeft ? ButtonsWidth : 0) + X(m_LedMargin);
			// The time LED starts after this space. When the player number is hidden the space is
			// zero, so the time LED moves to LedLeft.
			int PlayerNumberSpace = m_PlayerNumberVisible ? X(PlayerNumberWidth) + X(m_PlayerNumberPenaltyTimeSpacing) : 0;

			// The header is as high as the add button; the captions sit at its bottom, centred over
			// their LEDs.
			int HeaderAreaHeight = Math.Max(Y(m_HeaderHeight), ButtonSize.Height);
			m_oPlayerNumberHeader.Visible = m_PlayerNumberVisible;
			PlaceHeader(m_oPlayerNumberHeader, LedLeft, X(PlayerNumberWidth), HeaderAreaHeight);
			PlaceHeader(m_oPenaltyTimeHeader, LedLeft + PlayerNumberSpace, X(PenaltyTimeWidth), HeaderAreaHeight);
			// On the right, the add button leaves room for the scroll bar and one spacing. For
			// example, a width of 300 gives 300 − 17 − 3 − 32 = 248.
			int AddButtonLeft = ButtonsLeft ? 0 : Width - m_ScrollBarWidth - X(m_ButtonSpacing) - ButtonSize.Width;
			m_oAddButton.SetBounds(AddButtonLeft, 0, ButtonSize.Width, ButtonSize.Height);

			// The indicator sits beside the add button, toward the middle: its lamps, ShapeSpacingPercent
			// of a lamp apart, inside the indicator's padding.
			m_oIndicatorPanel.Visible = m_IndicatorVisible;
			m_oIndicator.ShapeCount = m_IndicatorCount;
			Size ShapeSize = m_oIndicator.ShapeSize;
			// Lamps are ShapeSpacingPercent of a lamp width apart. For example, 2 lamps 10 wide at
			// 50 percent give 2 × 10 + 1 × 10 × 50 / 100 = 25.
			int LampsWidth = (int)Math.Ceiling(m_IndicatorCount * ShapeSize.Width + Math.Max(0L, m_IndicatorCount - 1L) * ShapeSize.Width * m_oIndicator.ShapeSpacingPercent / 100d);
			Padding IndicatorPadding = m_oIndicatorPanel.Padding;
			Padding IndicatorMargin = m_oIndicatorPanel.Margin;
			int IndicatorWidth = LampsWidth + IndicatorPadding.Horizontal;
			// Buttons on the left put the indicator after the add button; buttons on the right put
			// it before the add button.
			int IndicatorLeft = ButtonsLeft ? ButtonSize.Width + IndicatorMargin.Left : AddButtonLeft - IndicatorMargin.Right - IndicatorWidth;
			m_oIndicatorPanel.SetBounds(IndicatorLeft, IndicatorMargin.Top, IndicatorWidth, ShapeSize.Height + IndicatorPadding.Vertical);
			m_oIndicator.SetBounds(IndicatorPadding.Left, IndicatorPadding.Top, LampsWidth, ShapeSize.Height);
			UpdateIndicator();

			int HeaderBottom = HeaderAreaHeight + Y(m_HeaderMarginBottom);
			// The row panel fills everything below the header and its bottom margin, and its
			// height never goes below zero.
			m_oRowPanel.SetBounds(0, HeaderBottom, Width, Math.Max(0, Height - HeaderBottom));

			// A row is as tall as the taller of the LED and a button, plus the penalty spacing.
			// With the defaults this is max(37, 32) + 0 = 37.
			int RowHeight = Math.Max(Y(LedHeight), ButtonSize.Height) + Y(m_PenaltySpacing);
			for (int RowIndex = 0; RowIndex < m_oRows.Count; RowIndex++)
			{
				// AutoScrollPosition.Y is zero or negative, so adding it moves the rows up as the
				// panel scrolls. On the right, the buttons end at the scroll bar margin; for
				// example, 300 − 17 − 140 = 143.
				m_oRows[RowIndex].Arrange(RowIndex * RowHeight + m_oRowPanel.AutoScrollPosition.Y, LedLeft, PlayerNumberSpace, ButtonsLeft ? 0 : Width - m_ScrollBarWidth - ButtonsWidth);
			}
		}

		private void PlaceHeader(Label TheHeader, int LedLeft, int LedWidth, int HeaderAreaHeight)
		{
			// A caption wider than its LED is widened and stays centred on the LED, so the extra
			// width spreads evenly to both sides.
			int HeaderWidth = Math.Max(LedWidth, TheHeader.PreferredWidth);
			// The label is pinned to the bottom of the header area, which matters when the add
			// button makes that area taller than the header height.
			TheHeader.SetBounds(LedLeft + (LedWidth - HeaderWidth) / 2, HeaderAreaHeight - Y(m_HeaderHeight), HeaderWidth, Y(m_HeaderHeight));
		}

		private int X(int Value)
		{
			return (int)Math.Round(Value * m_ScaleX);
		}

		private int Y(int Value)
		{
			return (int)Math.Round(Value * m_ScaleY);
		}

		private Font ScaledFont(Font TheFont)
		{
			// Never goes below one point, however small the control gets.
			return new Font(TheFont.FontFamily, Math.Max(1f, TheFont.Size * m_FontScale), TheFont.Style, TheFont.Unit);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			// Clearing the scale makes UpdateLayout rebuild the row button font from the new Font.
			m_FontScale = 0f;
			UpdateLayout();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// Records the size only once, at the first parenting. Later moves to another parent
			// keep the first design size.
			if (m_oDesignSize.IsEmpty && Parent != null)
			{
				m_oDesignSize = Size;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateLayout();
		}

		private void UpdateIndicator()
		{
			// Lights one lamp per penalty, starting from lamp 1. Penalties beyond IndicatorCount
			// light no extra lamp, and with no list every lamp is unlit.
			int Count = m_oPenaltyListController == null ? 0 : m_oPenaltyListController.PenaltyCount;
			for (int ShapeNumber = 1; ShapeNumber <= m_IndicatorCount; ShapeNumber++)
			{
				m_oIndicator[ShapeNumber] = ShapeNumber <= Count;
			}
		}

		/// <summary>
		/// Builds one row for each penalty of the list, in list order.
		/// </summary>
		private void RebuildRows()
		{
			if (m_oRowPanel == null)
			{
				return;
			}

			// Every row is disposed so its controls leave the row panel and its handlers let go of
			// the old penalty before the new rows bind.
			foreach (PenaltyRow OldRow in m_oRows)
			{
				OldRow.Dispose();
			}

			m_oRows.Clear();
			if (m_oPenaltyListController != null)
			{
				for (int PenaltyIndex = 0; PenaltyIndex < m_oPenaltyListController.PenaltyCount; PenaltyIndex++)
				{
					m_oRows.Add(new PenaltyRow(this, m_oPenaltyListController[PenaltyIndex]));
				}
			}

			// Places the new rows and updates the indicator to the new penalty count.
			UpdateLayout();
		}

		#endregion

		#region " Actions "

		private void m_oAddButton_Click(object sender, EventArgs e)
		{
			if (m_oPenaltyListController == null)
			{
				return;
			}

			// A fresh PenaltyData; the dialog fills it only when the operator presses OK.
			var TheData = new PenaltyData();
			if (ShowPenaltyDialog("Add Penalty", TheData))
			{
				// The list's PenaltyAdded event then rebuilds the rows, which is how the new row
				// appears.
				m_oPenaltyListController.AddPenalty(TheData);
			}
		}

		private void EditPenalty(Penalty.ExternalController ThePenalty)
		{
			// Copies the penalty's current values into the dialog. An empty time is flagged so the
			// dialog starts at zero.
			var TheData = new PenaltyData()
			{
				PlayerNumber = ThePenalty.PlayerNumberController.Value,
				PenaltyTime = ThePenalty.PenaltyTimeController.CurrentTime,
				PenaltyTimeEmpty = ThePenalty.PenaltyTimeController.IsEmpty
			};
			if (!ShowPenaltyDialog("Edit Penalty", TheData))
			{
				return;
			}

			// Both values are written even if the operator changed only one. GetData always clears
			// the empty flag, so the time is always set.
			ThePenalty.PlayerNumberController.SetValue(TheData.PlayerNumber);
			ThePenalty.PenaltyTimeController.SetTime(TheData.PenaltyTime);
		}

		/// <summary>
		/// Asks for the penalty's values; returns false when the operator cancels.
		/// </summary>
		private bool ShowPenaltyDialog(string Title, PenaltyData TheData)
		{
			using (var TheDialog = new PenaltyDialog(this, TheData))
			{
				// For example, a program name P and the title Add Penalty give "P - Add Penalty";
				// with no program name the title alone is used.
				TheDialog.Text = string.IsNullOrEmpty(m_sProgramName) ? Title : m_sProgramName + " - " + Title;
				if (m_oIcon != null)
				{
					TheDialog.Icon = m_oIcon;
				}
				else
				{
					TheDialog.ShowIcon = false;
				}

				// Shown modally over the form holding this control. The dialog is disposed by the
				// using block on every path.
				if (TheDialog.ShowDialog(FindForm()) != DialogResult.OK)
				{
					return false;
				}

				// Reads the values only after OK, into the caller's object, which is how the
				// caller sees them.
				TheDialog.GetData(TheData);
				return true;
			}
		}

		/// <summary>
		/// Removes the penalty unless a UserRemovingPenalty handler cancels.
		/// </summary>
		private void RemovePenalty(Penalty.ExternalController ThePenalty)
		{
			// A new args object each time, so Cancel starts false and earlier handlers' choices do
			// not carry over.
			var e = new UserRemovingPenaltyEventArgs();
			UserRemovingPenalty?.Invoke(this, e);
			if (e.Cancel || m_oPenaltyListController == null)
			{
				return;
			}

			m_oPenaltyListController.RemovePenalty(ThePenalty);
		}

		private void PenaltyKeyDown(Penalty.ExternalController ThePenalty, KeyEventArgs e)
		{
			// Every key setting defaults to None, so a press reporting None would otherwise match
			// the first unset key.
			if (e.KeyCode == Keys.None)
			{
				return;
			}

			// The keys are checked in a fixed order. If two settings share a key, start wins over
			// stop, stop over toggle, and toggle over remove.
			if (e.KeyCode == m_StartRunningKey)
			{
				ThePenalty.PenaltyTimeController.StartRunning();
			}
			else if (e.KeyCode == m_StopRunningKey)
			{
				ThePenalty.PenaltyTimeController.StopRunning();
			}
			else if (e.KeyCode == m_ToggleRunningKey)
			{
				if (ThePenalty.PenaltyTime.Running)
				{
					ThePenalty.PenaltyTimeController.StopRunning();
				}
				else
				{
					ThePenalty.PenaltyTimeController.StartRunning();
				}
			}
			else if (e.KeyCode == m_RemovePenaltyKey)
			{
				RemovePenalty(ThePenalty);
			}
			else
			{
				// Only keys that matched are marked handled, so other keys still reach the LED's
				// own handlers.
				return;
			}

			e.Handled = true;
		}

		private void m_oPenaltyListController_PenaltyAdded(object sender, PenaltyList.ExternalController.PenaltyAddedEventArgs e)
		{
			// The three list events are all answered the same way: the whole row set is rebuilt to
			// match the list's new order.
			RebuildRows();
		}

		private void m_oPenaltyListController_PenaltyMoved(object sender, PenaltyList.ExternalController.PenaltyMovedEventArgs e)
		{
			RebuildRows();
		}

		private void m_oPenaltyListController_PenaltyRemoved(object sender, PenaltyList.ExternalController.PenaltyRemovedEventArgs e)
		{
			RebuildRows();
		}

		private void PenaltyListControl_Disposed(object sender, EventArgs e)
		{
			// Unhooks the list's events through the property, then disposes the rows so their
			// handlers and LEDs let go of the penalties.
			m_oPenaltyListController = null;
			foreach (PenaltyRow TheRow in m_oRows)
			{
				TheRow.Dispose();
			}

			m_oRows.Clear();
		}

		#endregion

		/// <summary>
		/// Cancel starts false, so the removal goes ahead unless a handler sets it.
		/// </summary>
		public class UserRemovingPenaltyEventArgs : EventArgs
		{
			private bool m_Cancel;

			public bool Cancel
			{
				get { return m_Cancel; }
				set { m_Cancel = value; }
			}
		}

		/// <summary>
		/// The LEDs and buttons of one penalty, bound to it through the handlers that the display
		/// screens use.
		/// </summary>
		private class PenaltyRow : IDisposable
		{
			private PenaltyListControl m_oOwner;
			private Penalty.ExternalController m_oPenalty;
			private LEDNumber m_oPlayerNumberLed;
			private LEDTime m_oPenaltyTimeLed;
			private StringHandler m_oPlayerNumberHandler;
			private TimeHandler m_oPenaltyTimeHandler;
			private Button m_oStartButton;
			private Button m_oStopButton;
			private Button m_oEditButton;
			private Button m_oRemoveButton;
			/// <summary>
			/// Fields behind the properties below; they are only set through those properties.
			/// </summary>
			private ReadOnlyGeneric<bool> _m_oCanStart;
			private ReadOnlyGeneric<bool> _m_oCanStop;

			/// <summary>
			/// Assigning this moves the DataChanged handler from the old source to the new one, and
			/// assigning null in Dispose unhooks it.
			/// </summary>
			private ReadOnlyGeneric<bool> m_oCanStart
			{
				get { return _m_oCanStart; }
				set
				{
					if (_m_oCanStart != null)
					{
						_m_oCanStart.DataChanged -= m_oCanStartStop_DataChanged;
					}

					_m_oCanStart = value;
					if (_m_oCanStart != null)
					{
						_m_oCanStart.DataChanged += m_oCanStartStop_DataChanged;
					}
				}
			}

			private ReadOnlyGeneric<bool> m_oCanStop
			{
				get { return _m_oCanStop; }
				set
				{
					if (_m_oCanStop != null)
					{
						_m_oCanStop.DataChanged -= m_oCanStartStop_DataChanged;
					}

					_m_oCanStop = value;
					if (_m_oCanStop != null)
					{
						_m_oCanStop.DataChanged += m_oCanStartStop_DataChanged;
					}
				}
			}

			public PenaltyRow(PenaltyListControl TheOwner, Penalty.ExternalController ThePenalty)
			{
				m_oOwner = TheOwner;
				m_oPenalty = ThePenalty;
				m_oPlayerNumberLed = new LEDNumber()
				{
					BackColor = TheOwner.m_oLedBackColor,
					ForeColor = TheOwner.m_oPlayerNumberForeColor,
					DigitType = TheOwner.m_LedDigitType,
					MaxValue = TheOwner.m_PlayerNumberMaxValue,
					TabStop = true
				};
				m_oPenaltyTimeLed = new LEDTime()
				{
					BackColor = TheOwner.m_oLedBackColor,
					ForeColor = TheOwner.m_oPenaltyTimeForeColor,
					SeparatorColor = TheOwner.m_oPenaltyTimeSeparatorColor,
					DigitType = TheOwner.m_LedDigitType,
					ShowSeparators = true,
					TabStop = true
				};
				// Each button acts on this row's penalty. Edit and remove go through the owner, so
				// the dialog and the removing event apply.
				m_oStartButton = CreateButton("\u25BA", (s, e) => m_oPenalty.PenaltyTimeController.StartRunning());
				m_oStopButton = CreateButton("\u25A0", (s, e) => m_oPenalty.PenaltyTimeController.StopRunning());
				m_oEditButton = CreateButton("...", (s, e) => m_oOwner.EditPenalty(m_oPenalty));
				m_oRemoveButton = CreateButton("X", (s, e) => m_oOwner.RemovePenalty(m_oPenalty));

				foreach (Control TheLed in new Control[] { m_oPlayerNumberLed, m_oPenaltyTimeLed })
				{
					// The LED events are forwarded to the owner's events, with the LED as sender.
					TheLed.Enter += (s, e) => m_oOwner.LedEnter?.Invoke(s, e);
					TheLed.Leave += (s, e) => m_oOwner.LedLeave?.Invoke(s, e);
					// Keys pressed on either LED go to the owner with this row's penalty.
					TheLed.KeyDown += (s, e) => m_oOwner.PenaltyKeyDown(m_oPenalty, e);
				}

				m_oPlayerNumberHandler = new StringHandler() { ClearKey = TheOwner.m_ClearKey };
				// The handler takes the field by reference. The LED is then shown from the
				// penalty's formatted value and typed values go to its controller.
				m_oPlayerNumberHandler.AddLEDNumber(ref m_oPlayerNumberLed);
				m_oPlayerNumberHandler.Source = ThePenalty.PlayerNumberFormatted;
				m_oPlayerNumberHandler.Controller = ThePenalty.PlayerNumberController;
				// Multi-digit entry, with the time mode and up/down unit the owner had when this
				// row was built.
				m_oPenaltyTimeHandler = new TimeHandler(TheOwner.m_TimeMode, TheOwner.m_UpDownKeysIncrementDecrementUnit, TimeHandler.TimeChangeEntryModeEnum.MultiDigit) { ClearKey = TheOwner.m_ClearKey };
				m_oPenaltyTimeHandler.AddLEDTime(ref m_oPenaltyTimeLed);
				m_oPenaltyTimeHandler.Source = ThePenalty.PenaltyTimeFormatted;
				m_oPenaltyTimeHandler.Controller = ThePenalty.PenaltyTimeController;

				// The controls must be on the row panel before Arrange positions them in that
				// panel.
				m_oOwner.m_oRowPanel.Controls.AddRange(new Control[] { m_oPlayerNumberLed, m_oPenaltyTimeLed, m_oStartButton, m_oStopButton, m_oEditButton, m_oRemoveButton });
				m_oCanStart = ThePenalty.CanStart;
				m_oCanStop = ThePenalty.CanStop;
				// Sets the start and stop enabled states at once; after this, DataChanged keeps
				// them current.
				UpdateButtons();
			}

			private Button CreateButton(string Caption, EventHandler ClickHandler)
			{
				var NewButton = new Button() { Text = Caption, TabStop = false, UseMnemonic = false };
				NewButton.Click += ClickHandler;
				return NewButton;
			}

			/// <summary>
			/// Places the row at Top: the LEDs from LedLeft, the visible buttons from ButtonsLeft.
			/// </summary>
			public void Arrange(int Top, int LedLeft, int PlayerNumberSpace, int ButtonsLeft)
			{
				// The LED sizes are applied again on every arrange, so layout-only property
				// changes reach existing rows without a rebuild.
				foreach (LEDTime TheLed in new[] { m_oPenaltyTimeLed })
				{
					TheLed.FontSize = m_oOwner.m_LedFontSize;
					TheLed.PaddingHoriz = m_oOwner.m_LedPaddingHoriz;
					TheLed.PaddingVertical = m_oOwner.m_LedPaddingVertical;
					TheLed.PaddingSeparator = m_oOwner.m_PenaltyTimePaddingSeparator;
					TheLed.Spacing = m_oOwner.m_LedSpacing;
					TheLed.Parts = m_oOwner.m_oPenaltyTimeParts;
				}

				m_oPlayerNumberLed.FontSize = m_oOwner.m_LedFontSize;
				m_oPlayerNumberLed.PaddingHoriz = m_oOwner.m_LedPaddingHoriz;
				m_oPlayerNumberLed.PaddingVertical = m_oOwner.m_LedPaddingVertical;
				m_oPlayerNumberLed.Spacing = m_oOwner.m_LedSpacing;
				m_oPlayerNumberLed.Visible = m_oOwner.m_PlayerNumberVisible;
				// The LED bounds use the owner's widths and height scaled by X and Y, so they
				// match the header captions above them.
				m_oPlayerNumberLed.SetBounds(LedLeft, Top, m_oOwner.X(m_oOwner.PlayerNumberWidth), m_oOwner.Y(m_oOwner.LedHeight));
				m_oPenaltyTimeLed.SetBounds(LedLeft + PlayerNumberSpace, Top, m_oOwner.X(m_oOwner.PenaltyTimeWidth), m_oOwner.Y(m_oOwner.LedHeight));

				int ButtonLeft = ButtonsLeft;
				// The buttons are laid out in the fixed order start, stop, edit, remove. Hidden
				// buttons take no space, so the visible ones close up from ButtonsLeft.
				foreach (var Item in new[] { Tuple.Create(m_oStartButton, m_oOwner.m_StartPenaltyVisible), Tuple.Create(m_oStopButton, m_oOwner.m_StopPenaltyVisible), Tuple.Create(m_oEditButton, m_oOwner.m_EditPenaltyVisible), Tuple.Create(m_oRemoveButton, m_oOwner.m_RemovePenaltyVisible) })
				{
					Item.Item1.Visible = Item.Item2;
					Item.Item1.Font = m_oOwner.m_oButtonFont;
					if (Item.Item2)
					{
						Item.Item1.SetBounds(ButtonLeft, Top, m_oOwner.X(m_oOwner.ButtonSize.Width), m_oOwner.Y(m_oOwner.ButtonSize.Height));
						ButtonLeft += m_oOwner.X(m_oOwner.ButtonSize.Width) + m_oOwner.X(m_oOwner.m_ButtonSpacing);
					}
				}
			}

			private void UpdateButtons()
			{
				// Reads the penalty's sources directly; they are the same objects the properties
				// listen to.
				m_oStartButton.Enabled = m_oPenalty.CanStart.Data;
				m_oStopButton.Enabled = m_oPenalty.CanStop.Data;
			}

			private void m_oCanStartStop_DataChanged(ISourceGeneric<bool> sender, bool NewData)
			{
				UpdateButtons();
			}

			public void Dispose()
			{
				// Handlers are unhooked first so no DataChanged arrives while the buttons are
				// being disposed.
				m_oCanStart = null;
				m_oCanStop = null;
				m_oPlayerNumberHandler.Dispose();
				m_oPenaltyTimeHandler.Dispose();
				// Each control is removed from the owner's row panel before it is disposed.
				foreach (Control TheControl in new Control[] { m_oPlayerNumberLed, m_oPenaltyTimeLed, m_oStartButton, m_oStopButton, m_oEditButton, m_oRemoveButton })
				{
					m_oOwner.m_oRowPanel.Controls.Remove(TheControl);
					TheControl.Dispose();
				}
			}
		}

		/// <summary>
		/// Asks for a penalty's player number and time. The common penalty lengths show as buttons
		/// that fill in the time.
		/// </summary>
		private class PenaltyDialog : Form
		{
			private TextBox m_oPlayerNumber;
			private NumericUpDown m_oMinutes;
			private NumericUpDown m_oSeconds;

			public PenaltyDialog(PenaltyListControl TheOwner, PenaltyData TheData)
			{
				// Everything below is placed in pixels, top down, with Top moving past each placed
				// row.
				const int MARGIN = 8;
				const int DIALOG_WIDTH = 260;
				FormBorderStyle = FormBorderStyle.FixedDialog;
				MaximizeBox = false;
				MinimizeBox = false;
				ShowInTaskbar = false;
				StartPosition = FormStartPosition.CenterParent;
				int Top = MARGIN;

				// MaxLength is the digit count of the maximum, so a maximum of 99 allows 2
				// characters. The box is made even when hidden, so GetData then returns the number
				// it was given.
				m_oPlayerNumber = new TextBox() { Text = TheData.PlayerNumber, MaxLength = TheOwner.PlayerNumberMaxValue.ToString().Length, Width = 60 };
				// Lets only digits and control characters such as Backspace be typed. Pasted text
				// is not filtered here.
				m_oPlayerNumber.KeyPress += (s, e) => e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
				if (TheOwner.m_PlayerNumberVisible)
				{
					AddAt(new Label() { Text = TheOwner.PlayerNumberHeaderText, AutoSize = true, UseMnemonic = false }, MARGIN, ref Top, 18);
					AddAt(m_oPlayerNumber, MARGIN, ref Top, 30);
				}

				m_oMinutes = new NumericUpDown() { Maximum = TheOwner.m_TimeSelectMaxMinutes, Width = 50 };
				// The step matches the decimals: 0 decimals step by 1, and 1 decimal steps by 0.1.
				m_oSeconds = new NumericUpDown() { Maximum = TheOwner.m_TimeSelectMaxSeconds, DecimalPlaces = TheOwner.m_TimeSelectSecondsDecimals, Increment = (decimal)Math.Pow(10d, -TheOwner.m_TimeSelectSecondsDecimals), Width = 60 };
				// Both boxes exist before this call because SetTime writes to both of them.
				SetTime(TheData.PenaltyTimeEmpty ? TimeSpan.Zero : TheData.PenaltyTime);
				AddAt(new Label() { Text = TheOwner.PenaltyTimeHeaderText, AutoSize = true, UseMnemonic = false }, MARGIN, ref Top, 18);
				// The seconds box and the colon are placed on the minutes' row before AddAt places
				// the minutes and moves Top past that row.
				m_oSeconds.Location = new Point(MARGIN + 66, Top);
				Controls.Add(m_oSeconds);
				Controls.Add(new Label() { Text = ":", AutoSize = true, Location = new Point(MARGIN + 54, Top + 3) });
				AddAt(m_oMinutes, MARGIN, ref Top, 32);

				// The common lengths fill rows of buttons.
				if (TheOwner.m_oCommonPenaltyLengthOptions != null)
				{
					int Left = MARGIN;
					foreach (CommonPenaltyLengthOptionListItem TheItem in TheOwner.m_oCommonPenaltyLengthOptions.PenaltyLengths)
					{
						// Declared inside the loop, so each button's click sets its own length.
						TimeSpan TheLength = TheItem.PenaltyLength.Value;
						var LengthButton = new Button() { Text = CommonPenaltyLengthSelect.FormatLength(TheLength, TheOwner.m_TimeSelectSecondsDecimals), Size = new Size(56, 26), UseMnemonic = false };
						LengthButton.Click += (s, e) => SetTime(TheLength);
						// A row ends before a button would pass the right margin of 252. With
						// buttons 56 wide and 4 apart starting at 8, four fit per row, at 8, 68,
						// 128 and 188.
						if (Left + LengthButton.Width > DIALOG_WIDTH - MARGIN)
						{
							Left = MARGIN;
							Top += 30;
						}

						LengthButton.Location = new Point(Left, Top);
						Controls.Add(LengthButton);
						Left += LengthButton.Width + 4;
					}

					// Moves past the last button row only if it has buttons; with an empty list
					// Left is still MARGIN and Top is unchanged.
					if (Left > MARGIN)
					{
						Top += 36;
					}
				}

				var OkButton = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(MARGIN, Top) };
				var CancelButton = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(MARGIN + OkButton.Width + 6, Top) };
				Controls.Add(OkButton);
				Controls.Add(CancelButton);
				AcceptButton = OkButton;
				this.CancelButton = CancelButton;
				// The dialog height follows from where the OK button ended up.
				ClientSize = new Size(DIALOG_WIDTH, OkButton.Bottom + MARGIN);
			}

			private void AddAt(Control TheControl, int Left, ref int Top, int Height)
			{
				TheControl.Location = new Point(Left, Top);
				Controls.Add(TheControl);
				Top += Height;
			}

			private void SetTime(TimeSpan TheTime)
			{
				// The whole minutes are capped at the maximum because setting Value above Maximum
				// is refused. For example, 2:30 gives 2 minutes.
				decimal Minutes = Math.Min(m_oMinutes.Maximum, (decimal)Math.Floor(TheTime.TotalMinutes));
				m_oMinutes.Value = Minutes;
				// The seconds are what remains after the whole minutes, rounded to the shown
				// decimals and capped. For example, 25:00 with a maximum of 19 minutes gives 19
				// minutes and 360 seconds, which the cap turns into 59.
				m_oSeconds.Value = Math.Min(m_oSeconds.Maximum, Math.Round((decimal)TheTime.TotalSeconds - Minutes * 60m, m_oSeconds.DecimalPlaces));
			}

			/// <summary>
			/// The number shown in the box: a typed number may not have reached Value yet (Mono
			/// takes it in only on some ways of leaving the box).
			/// </summary>
			private static decimal TypedValue(NumericUpDown TheBox)
			{
				decimal Typed;
				// A parsed number is clamped into the box's range, and text that does not parse
				// falls back to Value.
				return decimal.TryParse(TheBox.Text, out Typed) ? Math.Max(TheBox.Minimum, Math.Min(TheBox.Maximum, Typed)) : TheBox.Value;
			}

			public void GetData(PenaltyData TheData)
			{
				TheData.PlayerNumber = m_oPlayerNumber.Text.Trim();
				// The time is the sum of minutes and seconds, so 2 and 30.5 give 2:30.5.
				TheData.PenaltyTime = TimeSpan.FromMinutes((double)TypedValue(m_oMinutes)) + TimeSpan.FromSeconds((double)TypedValue(m_oSeconds));
				// Always cleared, so a penalty edited through the dialog always gets a time.
				TheData.PenaltyTimeEmpty = false;
			}
		}
	}
}
