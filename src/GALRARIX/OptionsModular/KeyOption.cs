using System;
using System.Windows.Forms;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A keyboard key that triggers an action. A key belongs to one action only: the other key
	/// options of the same tree are found through GetKeyOptionUsingKeyExcludingSelf, and the keys
	/// the scoreboard forms keep for themselves can't be chosen.
	/// </summary>
	internal class KeyOption : BaseOptionValue<Keys>
	{
		/// <summary>
		/// Help (F1), options (F2) and full screen (F11) are taken by every scoreboard form before
		/// the key options are looked at.
		/// </summary>
		private static readonly Keys[] m_oDisallowedKeys = { Keys.F1, Keys.F2, Keys.F11 };

		public KeyOption()
		{
		}

		public KeyOption(Keys TheDefault) : base(TheDefault)
		{
		}

		public bool IsKeyDisallowed(Keys TheKey)
		{
			return Array.IndexOf(m_oDisallowedKeys, TheKey) >= 0;
		}

		/// <summary>
		/// The other key option of this option's tree that holds TheKey, or null. No key (None) is
		/// never in use.
		/// </summary>
		public KeyOption GetKeyOptionUsingKeyExcludingSelf(Keys TheKey)
		{
			if (TheKey == Keys.None)
			{
				return null;
			}
			IBaseOption TheRoot = this;
			while (TheRoot.Parent is object)
			{
				TheRoot = TheRoot.Parent;
			}
			foreach (KeyOption TheKeyOption in BaseOptionStructure.FindOptions<KeyOption>(TheRoot))
			{
				if (!ReferenceEquals(TheKeyOption, this) && TheKeyOption.Value == TheKey)
				{
					return TheKeyOption;
				}
			}
			return null;
		}
	}
}
