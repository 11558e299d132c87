namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Settings that the options dialog shows and edits but that are not kept with the saved
    /// options. The program builds one each time the dialog opens (BuildNonSavedOptions) and
    /// takes it back when the dialog's changes are applied (ApplyNonSavedOptions). This
    /// version has no such settings.
    /// </summary>
    internal class NonSavedOptions
    {
        public NonSavedOptions()
        {
        }
    }
}
