using System.Windows.Forms;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Reads the options a previous version of a scoreboard program left on this computer and
    /// writes them into the current options. The program offers one upgrader per previous
    /// program through its OptionsUpgradePrompt.
    /// </summary>
    internal interface IOptionsUpgrader
    {
        /// <summary>
        /// The previous program's name as shown to the user.
        /// </summary>
        string PreviousVersionProgramName { get; }

        /// <summary>
        /// True when the previous program's settings are found on this computer.
        /// </summary>
        bool CanUpgradeFromPreviousVersion();

        /// <summary>
        /// Overwrites V3Options with the previous program's settings and replaces the
        /// scoreboard's screens with the previous program's windows.
        /// </summary>
        void InsertPreviousVersionOptions(ScoreboardOptions V3Options, HockeyScoreboardPro V3Scoreboard, IWin32Window owner);
    }
}
