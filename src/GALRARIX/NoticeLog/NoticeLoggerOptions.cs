using GALRARIX.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Options of the notice log: how many notices are kept.
    /// </summary>
    internal class NoticeLoggerOptions : BaseOptionStructure
    {
        public BaseOptionValue<int> MaximumNotices { get; } = new BaseOptionValue<int>(100);
    }
}
