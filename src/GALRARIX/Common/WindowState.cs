using Microsoft.Win32;

namespace GALRARIX.Common
{
	/// <summary>
	/// Reads the window states that an earlier version of a program kept in the registry, for the
	/// import of its options.
	/// </summary>
	static class WindowState
	{
		/// <summary>
		/// The state of window TheWindowName of program TheProgramName, kept in the current user's
		/// "VB and VBA Program Settings" under the program and the window's name (values Left, Top,
		/// Width, Height, Maximized and FullScreen); null when no bounds were kept for it.
		/// </summary>
		public static WindowStateOption GetWindowStateNormalForm(string TheProgramName, string TheWindowName)
		{
			using (RegistryKey WindowKey = Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\" + TheProgramName + @"\" + TheWindowName))
			{
				if (WindowKey == null)
					return null;

				int Left, Top, Width, Height;
				if (!ReadInteger(WindowKey, "Left", out Left) || !ReadInteger(WindowKey, "Top", out Top) || !ReadInteger(WindowKey, "Width", out Width) || !ReadInteger(WindowKey, "Height", out Height))
					return null;

				WindowStateOption TheWindowState = new WindowStateOption();
				TheWindowState.WindowLeft.Value = Left;
				TheWindowState.WindowTop.Value = Top;
				TheWindowState.WindowWidth.Value = Width;
				TheWindowState.WindowHeight.Value = Height;
				TheWindowState.Maximized.Value = ReadBoolean(WindowKey, "Maximized");
				TheWindowState.FullScreen.Value = ReadBoolean(WindowKey, "FullScreen");
				return TheWindowState;
			}
		}

		private static bool ReadInteger(RegistryKey TheKey, string TheName, out int TheValue)
		{
			return int.TryParse(System.Convert.ToString(TheKey.GetValue(TheName)), out TheValue);
		}

		/// <summary>True for a kept "True" (or any number but 0).</summary>
		private static bool ReadBoolean(RegistryKey TheKey, string TheName)
		{
			string Text = System.Convert.ToString(TheKey.GetValue(TheName));
			bool Flag;
			int Number;
			if (bool.TryParse(Text, out Flag))
				return Flag;
			return int.TryParse(Text, out Number) && Number != 0;
		}
	}
}
