namespace GALRARIX.NetworkScoreboardCommon.My
{
    /// <summary>
    /// The settings of the network scoreboard's common part; it holds no setting of its own.
    /// </summary>
    internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static readonly MySettings defaultInstance = (MySettings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings());

        public static MySettings Default
        {
            get { return defaultInstance; }
        }
    }
}
