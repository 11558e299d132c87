using GALRARIX.OptionsModular;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Settings the program changes itself while it runs, kept apart from the options the user
    /// edits in the options dialog: the files it imported into its own folder (so unused ones
    /// can be deleted) and the web remote's server settings.
    /// </summary>
    internal class InteractiveOptions : BaseOptionStructure
    {
        private readonly BaseOptionList<StringOption> m_oImportedFiles = new BaseOptionList<StringOption>();
        private readonly GALRARIX.HttpRemote2.HttpRemoteServerOptions m_oWebRemoteOptions = new GALRARIX.HttpRemote2.HttpRemoteServerOptions();

        /// <summary>
        /// The full paths of the files copied into the program's "Imported Files" folder.
        /// </summary>
        public BaseOptionList<StringOption> ImportedFiles
        {
            get
            {
                return m_oImportedFiles;
            }
        }

        public GALRARIX.HttpRemote2.HttpRemoteServerOptions WebRemoteOptions
        {
            get
            {
                return m_oWebRemoteOptions;
            }
        }
    }
}
