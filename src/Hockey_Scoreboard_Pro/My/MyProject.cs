namespace Hockey_Scoreboard_Pro.My
{
    /// <summary>
    /// Visual Basic's My namespace: My.Computer gives the program the registry and the file system.
    /// </summary>
    [global::Microsoft.VisualBasic.HideModuleName()]
    internal static class MyProject
    {
        private static readonly global::Microsoft.VisualBasic.Devices.Computer m_oComputer = new global::Microsoft.VisualBasic.Devices.Computer();

        internal static global::Microsoft.VisualBasic.Devices.Computer Computer
        {
            get { return m_oComputer; }
        }
    }
}
