using GALRARIX.OptionsModular;

namespace GALRARIX.DataOutput
{
    /// <summary>
    /// Options of the data output: whether it sends, and the receiver (host and UDP port) that
    /// gets the records.
    /// </summary>
    internal class DataOutputOptions : BaseOptionStructure
    {
        public BooleanOption DataOutputEnabled { get; } = new BooleanOption(false);
        public StringOption ReceiverHost { get; } = new StringOption("127.0.0.1");
        public BaseOptionValue<int> ReceiverPort { get; } = new BaseOptionValue<int>(5050);
    }
}
