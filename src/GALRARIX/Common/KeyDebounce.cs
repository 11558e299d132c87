using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// Turns the key-downs of a form into debounced key-downs: a key that is held down (and so
	/// repeats) gives one DebouncedKeyDown, and the next one only after it has been released
	/// (unless the options let the repeats through).
	/// </summary>
	class KeyDebounce
	{
		public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);

		/// <summary>Raised once for each press of a key.</summary>
		public event DebouncedKeyDownEventHandler DebouncedKeyDown;

		/// <summary>The keys that must be released before they count again.</summary>
		private readonly HashSet<Keys> m_oKeysAwaitingKeyUp = new HashSet<Keys>();

		/// <summary>The key debounce options of the scoreboard (none: repeats are ignored).</summary>
		public KeyDebounceOptions Options { get; set; }

		public void KeyDown(Keys TheKey)
		{
			// A key pressed with Ctrl or Alt (Ctrl+Alt+Shift+R, the licence check) is not the plain key.
			if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) != Keys.None)
				return;
			bool IsRepeat = !m_oKeysAwaitingKeyUp.Add(TheKey);
			if (IsRepeat && (Options == null || Options.IgnoreKeyRepeats.Value))
				return;
			DebouncedKeyDownEventHandler Handler = DebouncedKeyDown;
			if (Handler != null)
				Handler(this, TheKey);
		}

		public void KeyUp(Keys TheKey)
		{
			m_oKeysAwaitingKeyUp.Remove(TheKey);
		}

		/// <summary>
		/// Forgets the held keys (when the form loses the focus, the key-ups go elsewhere), so
		/// that their next press counts.
		/// </summary>
		public void ClearKeyUpRequirements()
		{
			m_oKeysAwaitingKeyUp.Clear();
		}

		public void Dispose()
		{
			m_oKeysAwaitingKeyUp.Clear();
			DebouncedKeyDown = null;
		}
	}
}
