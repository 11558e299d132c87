using GALRARIX.OptionsModular;

namespace GALRARIX.RelayControl
{
    /// <summary>
    /// One relay: the address of the relay device (host:port, reached by TCP) and the command line
    /// to send for each relay state. An empty command means nothing is sent for that state.
    /// </summary>
    internal class RelayOption : BaseOptionStructure
    {
        public const string ADDRESS_DEFAULT = "127.0.0.1:5051";

        public StringOption Address { get; } = new StringOption(ADDRESS_DEFAULT);
        public StringOption OnCommand { get; } = new StringOption();
        public StringOption OffCommand { get; } = new StringOption();
        public StringOption PulseCommand { get; } = new StringOption();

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
