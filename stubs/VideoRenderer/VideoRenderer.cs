// STAND-IN for the video renderer, a host outside the program that would decode and show a video.
// It lets the program's video code (GALRARIX.Common.VideoPlayer) run: Play opens a window naming
// the queued file instead of showing the video, and playback ends when that window is closed by the
// user or Stop is called. Nothing is decoded.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace StandIns.VideoRenderer
{
    public class VideoRenderer
    {
        private Form m_oWindow;

        /// <summary>
        /// Raised when the current video ends: its window was closed or Stop was called.
        /// </summary>
        public event EventHandler PlaybackEnded;

        public bool IsPlaying
        {
            get { return m_oWindow is object; }
        }

        /// <summary>
        /// Shows a window for TheFile; a video already playing is stopped first.
        /// </summary>
        public void Play(string TheFile)
        {
            Stop();
            var Window = new Form();
            Window.Text = "Video: " + Path.GetFileName(TheFile);
            Window.BackColor = Color.Black;
            Window.ShowInTaskbar = false;
            Window.Size = new Size(480, 270);
            Window.Controls.Add(new Label { Text = TheFile, ForeColor = Color.White, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Window.FormClosed += Window_FormClosed;
            m_oWindow = Window;
            Window.Show();
        }

        /// <summary>
        /// Ends the current video, if any.
        /// </summary>
        public void Stop()
        {
            if (m_oWindow is object)
            {
                m_oWindow.Close();
            }
        }

        private void Window_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!ReferenceEquals(sender, m_oWindow))
            {
                return;
            }

            m_oWindow = null;
            PlaybackEnded?.Invoke(this, EventArgs.Empty);
        }
    }
}
