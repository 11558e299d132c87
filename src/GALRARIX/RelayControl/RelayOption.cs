using GALRARIX.OptionsModular;

namespace GALRARIX.RelayControl
{
    /// <summary>
    /// One relay: the address of the relay device (host:port, reached by TCP) and the command line
    /// to send for each relay state. An empty command means nothing is sent for that state.
    /// </summary>
    internal class RelayOption : IBaseOptionStructure
    {
        public const string ADDRESS_DEFAULT = "127.0.0.1:5051";

        public StringOption Address { get; set; } = new StringOption { Value = ADDRESS_DEFAULT };
        public StringOption OnCommand { get; set; } = new StringOption { Value = "" };
        public StringOption OffCommand { get; set; } = new StringOption { Value = "" };
        public StringOption PulseCommand { get; set; } = new StringOption { Value = "" };

        public StringOption GetCommandOption(General.RelayStateEnum TheState)
        {
            switch (TheState)
            {
                case General.RelayStateEnum.On:
                    return OnCommand;
                case General.RelayStateEnum.Off:
                    return OffCommand;
                default:
                    return PulseCommand;
            }
        }
    }
}
