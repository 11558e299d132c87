/*
 * Re-raises its FormState's change event as its own FormStateChanged, passing itself as sender.
 * The setter detaches from the old state before attaching to the new one.
 */
using System;
using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboard
{
	class ScreenConfig
	{
		public delegate void FormStateChangedEventHandler(ScreenConfig sender);

		public string Guid;

		public ProfileScreenType ProfileScreenType;
		public string ProfileScreenTypeID;

		private FormState _FormState;
		public virtual FormState FormState
		{
			get { return _FormState; }
			set
			{
				// A new delegate can still remove the earlier one because delegates compare equal
				// when they have the same method and target.
				FormState.FormStateChangedEventHandler formStateChangedHandler = new FormState.FormStateChangedEventHandler(FormState_FormStateChanged);
				if (_FormState != null)
				{
					_FormState.FormStateChanged -= formStateChangedHandler;
				}

				_FormState = value;

				if (_FormState != null)
				{
					_FormState.FormStateChanged += formStateChangedHandler;
				}
			}
		}

		public event FormStateChangedEventHandler FormStateChanged;

		/// <summary>
		/// Name of the screen
		/// </summary>
		public string CalculatedScreenName
		{
			get
			{
				if (this.ProfileScreenType != null)
				{
					return this.ProfileScreenType.Name;
				}
				else
				{
					return "Unknown";
				}
			}
		}

		public ScreenConfig Clone()
		{
			// Shallow copy: the clone shares FormState and ProfileScreenType, and the handler on
			// that FormState still targets the original, so state changes raise only the
			// original's event.
			ScreenConfig oScreenConfig = (ScreenConfig)this.MemberwiseClone();
			return oScreenConfig;
		}

		private void FormState_FormStateChanged(FormState sender)
		{
			// The local copy keeps the null check and the call on the same delegate even if
			// subscribers change in between.
			FormStateChangedEventHandler handler = FormStateChanged;
			if (handler != null)
				handler(this);
		}
	}
}
