/*
 * Displays a NoticeLogger's notices newest first and lets the user clear them and set how many are
 * kept. While a logger is assigned, the control subscribes to its NoticesChanged event.
 * Notifications from other threads are moved onto the UI thread, and the whole list is rebuilt
 * each time. The Notices kept box stays disabled until Options is assigned, and after that every
 * change goes straight into MaximumNotices.
 */
using System;
using System.Windows.Forms;

namespace NoticeLog
{
    /// <summary>
    /// Shows the notices of a NoticeLogger (newest first) with a Clear button, and edits how many
    /// notices are kept (Options).
    /// </summary>
    internal class LogDisplay : UserControl
    {
        private NoticeLogger _NoticeLogger;
        private NoticeLoggerOptions m_oOptions;
        private readonly ListBox m_oList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
        private readonly NumericUpDown m_oMaximum = new NumericUpDown { Minimum = 1, Maximum = 10000, Width = 70, Enabled = false };

        public LogDisplay()
        {
            var Bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, WrapContents = false };
            var ClearButton = new Button { Text = "Clear", AutoSize = true };
            ClearButton.Click += (sender, e) => _NoticeLogger?.Clear();
            Bottom.Controls.Add(new Label { Text = "Notices kept:", AutoSize = true, Anchor = AnchorStyles.Left });
            Bottom.Controls.Add(m_oMaximum);
            Bottom.Controls.Add(ClearButton);
            m_oMaximum.ValueChanged += Maximum_ValueChanged;
            Controls.Add(m_oList);
            Controls.Add(Bottom);
        }

        public NoticeLogger NoticeLogger
        {
            get { return _NoticeLogger; }
            set
            {
                // The old logger is unsubscribed first so it no longer calls into this control.
                if (_NoticeLogger != null)
                {
                    _NoticeLogger.NoticesChanged -= NoticeLogger_NoticesChanged;
                }

                _NoticeLogger = value;
                if (_NoticeLogger != null)
                {
                    _NoticeLogger.NoticesChanged += NoticeLogger_NoticesChanged;
                }

                RefreshList();
            }
        }

        public NoticeLoggerOptions Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                m_oMaximum.Enabled = m_oOptions is object;
                if (m_oOptions is object)
                {
                    // The value is clamped because NumericUpDown rejects values outside its range:
                    // a stored 0 shows as 1, and a stored 50000 shows as 10000. The box's
                    // ValueChanged may then write the clamped number back into the options.
                    m_oMaximum.Value = Math.Max(m_oMaximum.Minimum, Math.Min(m_oMaximum.Maximum, m_oOptions.MaximumNotices.Value));
                }
            }
        }

        private void Maximum_ValueChanged(object sender, EventArgs e)
        {
            if (m_oOptions is object)
            {
                m_oOptions.MaximumNotices.Value = (int)m_oMaximum.Value;
            }
        }

        private void NoticeLogger_NoticesChanged(NoticeLogger sender)
        {
            // A notification that arrives after the control is disposed is ignored.
            if (IsDisposed)
            {
                return;
            }

            if (InvokeRequired)
            {
                // BeginInvoke queues the refresh on the UI thread without blocking the logger's
                // thread.
                BeginInvoke(new Action(RefreshList));
            }
            else
            {
                RefreshList();
            }
        }

        private void RefreshList()
        {
            m_oList.BeginUpdate();
            m_oList.Items.Clear();
            if (_NoticeLogger is object)
            {
                var Notices = _NoticeLogger.Notices;
                // Walks from the last notice to the first, so notices A, B, C show as C, B, A.
                for (int Index = Notices.Count - 1; Index >= 0; Index--)
                {
                    m_oList.Items.Add(Notices[Index].ToString());
                }
            }

            m_oList.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching the logger removes the event subscription, so the logger stops calling
                // the disposed control.
                NoticeLogger = null;
            }

            base.Dispose(disposing);
        }
    }
}
