using GALRARIX.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Options of the notice log: how many notices are kept.
    /// </summary>
    internal class NoticeLoggerOptions : IBaseOptionStructure
    {
        public BaseOptionValue<int> MaximumNotices { get; set; } = new BaseOptionValue<int> { Value = 100 };
    }
}
