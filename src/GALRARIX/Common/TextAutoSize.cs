using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// Gives a group of controls (labels side by side, e.g. the two team names) one font size, the
	/// largest at which every one's text fits its control. The size never goes above the font
	/// recorded at the start, scaled with the control's height, unless growing is allowed.
	/// </summary>
	class TextAutoSize
	{
		/// <summary>What was recorded of one control.</summary>
		private class ControlInfo
		{
			public Control Control;
			public int Height;
			public float FontSize;
		}

		private const float cMinimumSize = 4f;
		private readonly bool m_AllowGrow;
		private readonly List<ControlInfo> m_oControls = new List<ControlInfo>();

		/// <summary>
		/// TheAllowGrow lets the font grow as large as the controls allow; otherwise it stays at or
		/// below each control's present font, scaled with its height.
		/// </summary>
		public TextAutoSize(bool TheAllowGrow, params Control[] TheControls)
		{
			m_AllowGrow = TheAllowGrow;
			foreach (Control TheControl in TheControls)
				m_oControls.Add(new ControlInfo { Control = TheControl, Height = TheControl.Height, FontSize = TheControl.Font.Size });
		}

		/// <summary>Sets the shared font size for the present texts and sizes.</summary>
		public void RefreshFont()
		{
			float SharedSize = float.MaxValue;
			foreach (ControlInfo Info in m_oControls)
			{
				float Largest = Info.Height > 0 ? Info.FontSize * Info.Control.Height / Info.Height : Info.FontSize;
				if (m_AllowGrow)
					Largest = Math.Max(Largest, Info.Control.ClientSize.Height);
				SharedSize = Math.Min(SharedSize, GetFittingSize(Info.Control, Largest));
			}

			if (SharedSize == float.MaxValue)
				return;
			foreach (ControlInfo Info in m_oControls)
			{
				Font Current = Info.Control.Font;
				if (Math.Abs(Current.Size - SharedSize) > 0.01f)
					Info.Control.Font = new Font(Current.FontFamily, SharedSize, Current.Style, Current.Unit);
			}
		}

		/// <summary>The largest size up to TheLargest at which the control's text fits inside it.</summary>
		private static float GetFittingSize(Control TheControl, float TheLargest)
		{
			Size Room = TheControl.ClientSize;
			string Text = string.IsNullOrEmpty(TheControl.Text) ? " " : TheControl.Text;
			float TrialSize = Math.Max(cMinimumSize, TheLargest);
			while (TrialSize > cMinimumSize)
			{
				using (Font Trial = new Font(TheControl.Font.FontFamily, TrialSize, TheControl.Font.Style, TheControl.Font.Unit))
				{
					Size Needed = TextRenderer.MeasureText(Text, Trial, Room, TextFormatFlags.SingleLine | TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
					if (Needed.Width <= Room.Width && Needed.Height <= Room.Height)
						break;
				}

				TrialSize = Math.Max(cMinimumSize, TrialSize * 0.95f);
			}

			return TrialSize;
		}
	}
}
