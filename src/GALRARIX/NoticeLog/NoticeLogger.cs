using System;
using System.Collections.Generic;
using GALRARIX.OptionsModular;

namespace NoticeLog
{
    /// <summary>
    /// Keeps the program's notices (e.g. a relay command that failed), newest last, up to the
    /// number set in the options; older ones are dropped.
    /// </summary>
    internal class NoticeLogger
    {
        public delegate void NoticesChangedEventHandler(NoticeLogger sender);

        /// <summary>
        /// Raised after a notice is added or the notices are cleared, on the thread that did it.
        /// </summary>
        public event NoticesChangedEventHandler NoticesChanged;

        private readonly List<Notice> m_oNotices = new List<Notice>();
        private NoticeLoggerOptions m_oOptions;

        /// <summary>
        /// One notice: when, and the text.
        /// </summary>
        internal class Notice
        {
            public DateTime Time;
            public string Text;

            public override string ToString()
            {
                return Time.ToString("yyyy-MM-dd HH:mm:ss") + "  " + Text;
            }
        }

        public NoticeLoggerOptions Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                if (TrimToMaximum())
                {
                    NoticesChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// A copy of the notices, oldest first.
        /// </summary>
        public List<Notice> Notices
        {
            get { lock (m_oNotices) { return new List<Notice>(m_oNotices); } }
        }

        public void AddNotice(string TheText)
        {
            lock (m_oNotices)
            {
                m_oNotices.Add(new Notice { Time = DateTime.Now, Text = TheText });
                TrimToMaximum();
            }

            NoticesChanged?.Invoke(this);
        }

        public void Clear()
        {
            lock (m_oNotices)
            {
                m_oNotices.Clear();
            }

            NoticesChanged?.Invoke(this);
        }

        private bool TrimToMaximum()
        {
            if (m_oOptions is null)
            {
                return false;
            }

            lock (m_oNotices)
            {
                int Extra = m_oNotices.Count - Math.Max(0, m_oOptions.MaximumNotices.Value);
                if (Extra <= 0)
                {
                    return false;
                }

                m_oNotices.RemoveRange(0, Extra);
                return true;
            }
        }
    }
}
