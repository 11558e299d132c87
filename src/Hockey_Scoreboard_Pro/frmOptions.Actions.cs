using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Hockey_Scoreboard_Pro
{
    internal partial class frmOptions : Form
    {
        /// <summary>
        /// A team file (.team) is a zip archive holding this entry, which gives the team's name
        /// and the name of the entry holding its logo (empty when the team has no logo).
        /// </summary>
        private const string TEAM_FILE_TEAM_ENTRY = "Team.json";
        private const string TEAM_FILE_LOGO_ENTRY = "Logo";

        /// <summary>
        /// The messages asked for when the dialog is shown: after an import of a previous
        /// version's options, which program they came from and a request to look them through.
        /// </summary>
        public void ShowMessages(ShowOptionsInfo TheShowOptionsInfo)
        {
            if (TheShowOptionsInfo is null)
            {
                return;
            }
            if (!string.IsNullOrEmpty(TheShowOptionsInfo.ShowImportCompletedMessageProgramName))
            {
                MessageBox.Show(this, "The options of " + TheShowOptionsInfo.ShowImportCompletedMessageProgramName + " were imported.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (TheShowOptionsInfo.ShowImportReviewMessage)
            {
                MessageBox.Show(this, "Please look through the options now. Settings that the previous version did not have keep their usual values.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// False, after telling the user why, when the options cannot be used: a period must last
        /// some time, and so must the shot clock when it is used.
        /// </summary>
        public bool CheckOptionsValid()
        {
            if (m_oOptions.TimePeriodLength.Value <= TimeSpan.Zero)
            {
                MessageBox.Show(this, "The period length must be longer than zero.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (UIHelper.ShotClockAvailable(m_oOptions) && m_oOptions.TimeShotClockLength1.Value <= TimeSpan.Zero)
            {
                MessageBox.Show(this, "The shot clock length must be longer than zero.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// After the user agrees, puts every option of the settings back to its default.
        /// </summary>
        private void ResetBindingSettings(IBindingSetting[] Settings, string Prompt)
        {
            if (MessageBox.Show(this, Prompt, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            foreach (IBindingSetting TheSetting in Settings)
            {
                TheSetting.Option.SetToDefault();
            }
        }

        private void btnKeysReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oKeysSettings, "Are you sure you want to reset all keys?");
        }

        /// <summary>
        /// Puts the score banner window back to its default size and place at once. The edited
        /// copy is reset too, so applying the dialog does not move it back.
        /// </summary>
        private void btnResetScoreBannerWindowState_Click(object sender, EventArgs e)
        {
            m_oOptions.ScoreBanner.ResetWindowState();
            m_oScoreboard.ResetScoreBannerWindowState();
        }

        /// <summary>
        /// Saves the team's name and logo to a team file the user picks.
        /// </summary>
        private void ExportTeam(TeamOptions TheTeam)
        {
            sfdTeam.InitialDirectory = GetTeamExportImportPath();
            sfdTeam.FileName = string.Join("_", TheTeam.Name.Value.Split(Path.GetInvalidFileNameChars()));
            if (sfdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            m_sTeamExportImportPath = Path.GetDirectoryName(sfdTeam.FileName);
            try
            {
                WriteTeamFile(sfdTeam.FileName, TheTeam);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(this, "The team could not be exported: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the team's name and its logo, when the logo file exists, into a team file.
        /// </summary>
        internal static void WriteTeamFile(string FileName, TeamOptions TheTeam)
        {
            using (FileStream TheStream = File.Create(FileName))
            using (var TheArchive = new ZipArchive(TheStream, ZipArchiveMode.Create))
            {
                string LogoEntryName = "";
                string LogoFile = TheTeam.Logo.UseFilePath;
                if (!string.IsNullOrEmpty(LogoFile) && File.Exists(LogoFile))
                {
                    LogoEntryName = TEAM_FILE_LOGO_ENTRY + Path.GetExtension(LogoFile);
                    using (Stream EntryStream = TheArchive.CreateEntry(LogoEntryName).Open())
                    using (FileStream LogoStream = File.OpenRead(LogoFile))
                    {
                        LogoStream.CopyTo(EntryStream);
                    }
                }
                var TheTeamData = new JObject();
                TheTeamData["Name"] = TheTeam.Name.Value;
                TheTeamData["Logo"] = LogoEntryName;
                using (var TheWriter = new StreamWriter(TheArchive.CreateEntry(TEAM_FILE_TEAM_ENTRY).Open()))
                {
                    TheWriter.Write(TheTeamData.ToString());
                }
            }
        }

        /// <summary>
        /// Reads a team file the user picks into the team's options. The logo is copied into the
        /// program's imported files folder and noted in the interactive options, so the program
        /// can delete it once no option uses it any more.
        /// </summary>
        private void ImportTeam(TeamOptions TheTeam, ImportTeamCompleteDelegate ImportTeamComplete)
        {
            ofdTeam.InitialDirectory = GetTeamExportImportPath();
            ofdTeam.FileName = "";
            if (ofdTeam.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            m_sTeamExportImportPath = Path.GetDirectoryName(ofdTeam.FileName);
            try
            {
                ReadTeamFile(ofdTeam.FileName, TheTeam, m_oScoreboard.ProgramDataFolder, m_oScoreboard.InteractiveOptions.ImportedFiles);
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException || ex is JsonException)
            {
                MessageBox.Show(this, "The team could not be imported: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            m_oScoreboard.InteractiveOptionsSave();
            ImportTeamComplete?.Invoke();
        }

        /// <summary>
        /// Reads a team file into the team's options. Its logo is copied into ImportFolder under
        /// a new name and added to ImportedFiles. Nothing changes when the file is not a team
        /// file (InvalidDataException).
        /// </summary>
        internal static void ReadTeamFile(string FileName, TeamOptions TheTeam, string ImportFolder, System.Collections.Generic.IList<StringOption> ImportedFiles)
        {
            string TeamName;
            string LogoFile = "";
            using (FileStream TheStream = File.OpenRead(FileName))
            using (var TheArchive = new ZipArchive(TheStream, ZipArchiveMode.Read))
            {
                ZipArchiveEntry TeamEntry = TheArchive.GetEntry(TEAM_FILE_TEAM_ENTRY);
                if (TeamEntry is null)
                {
                    throw new InvalidDataException("The file is not a team file.");
                }
                JObject TheTeamData;
                using (var TheReader = new StreamReader(TeamEntry.Open()))
                {
                    TheTeamData = JObject.Parse(TheReader.ReadToEnd());
                }
                TeamName = (string)TheTeamData["Name"] ?? "";
                string LogoEntryName = (string)TheTeamData["Logo"] ?? "";
                if (LogoEntryName != "")
                {
                    ZipArchiveEntry LogoEntry = TheArchive.GetEntry(LogoEntryName);
                    if (LogoEntry is null)
                    {
                        throw new InvalidDataException("The team file has no logo.");
                    }
                    Directory.CreateDirectory(ImportFolder);
                    LogoFile = Path.Combine(ImportFolder, Guid.NewGuid().ToString("N") + Path.GetExtension(LogoEntryName));
                    using (Stream EntryStream = LogoEntry.Open())
                    using (FileStream LogoStream = File.Create(LogoFile))
                    {
                        EntryStream.CopyTo(LogoStream);
                    }
                    ImportedFiles.Add(new StringOption(LogoFile));
                }
            }
            TheTeam.Name.Value = TeamName;
            TheTeam.Logo.Value = LogoFile;
        }
    }
}
