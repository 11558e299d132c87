using GALRARIX.OptionsModular;

namespace GALRARIX.DataOutput
{
    /// <summary>
    /// Options of the data output: whether it sends, and the receiver (host and UDP port) that
    /// gets the records.
    /// </summary>
    internal class DataOutputOptions : IBaseOptionStructure
    {
        public BooleanOption DataOutputEnabled { get; set; } = new BooleanOption { Value = false };
        public StringOption ReceiverHost { get; set; } = new StringOption { Value = "127.0.0.1" };
        public BaseOptionValue<int> ReceiverPort { get; set; } = new BaseOptionValue<int> { Value = 5050 };
    }
}
