/*
 * Describes one screen window to restore: whether it is enabled, its screen type id, its form
 * state mode and its window geometry. The geometry covers the client, display and current bounds
 * and the maximized and full-screen flags. These are plain settable values with no checks.
 */
using System.Drawing;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
	class ReplaceProfileScreen
	{
		bool _Enabled;
		public bool Enabled
		{
			get { return this._Enabled; }
			set { this._Enabled = value; }
		}

		string _ScreenTypeId;
		public string ScreenTypeId
		{
			get { return this._ScreenTypeId; }
			set { this._ScreenTypeId = value; }
		}

		FormState.FormStateModeEnum _FormStateMode;
		public FormState.FormStateModeEnum FormStateMode
		{
			get { return this._FormStateMode; }
			set { this._FormStateMode = value; }
		}

		/// <summary>
		/// Rectangle is a value type, so get and set copy the bounds, and changing fields of a
		/// returned rectangle leaves the stored one unchanged.
		/// </summary>
		Rectangle _ClientBounds;
		public Rectangle ClientBounds
		{
			get { return this._ClientBounds; }
			set { this._ClientBounds = value; }
		}

		bool _IsMaximized;
		public bool IsMaximized
		{
			get { return this._IsMaximized; }
			set { this._IsMaximized = value; }
		}

		bool _IsFullScreen;
		public bool IsFullScreen
		{
			get { return this._IsFullScreen; }
			set { this._IsFullScreen = value; }
		}

		Rectangle _DisplayBounds;
		public Rectangle DisplayBounds
		{
			get { return this._DisplayBounds; }
			set { this._DisplayBounds = value; }
		}

		Rectangle _CurrentBounds;
		public Rectangle CurrentBounds
		{
			get { return this._CurrentBounds; }
			set { this._CurrentBounds = value; }
		}
	}
}
