/*
 * Lists the video queues of a VideoPlayerOption and lets the user fire or stop them through a
 * VideoPlayer.ExternalController. Assigning VideoPlayerOptions rebuilds the list of QueueItem
 * entries, and each entry holds its queue object. Play, or a double-click, hands the selected
 * entry's queue to the controller's TriggerQueue. Either the controller or the options may be
 * absent: the buttons then do nothing and the list stays empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
    /// <summary>
    /// The control screen's video panel: the video queues with their trigger keys, Play and Stop
    /// buttons that go through the video player's ExternalController, and a Configure link that
    /// asks the owner to open the video options (ConfigureClicked).
    /// </summary>
    internal class VideoPlayerControl : UserControl
    {
        public delegate void ConfigureClickedEventHandler(VideoPlayerControl sender, EventArgs e);

        public event ConfigureClickedEventHandler ConfigureClicked;

        private VideoPlayer.ExternalController m_oVideoPlayerController;
        private VideoPlayerOption m_oVideoPlayerOptions;
        private readonly ListBox m_oQueues = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly LinkLabel m_oConfigure = new LinkLabel { Text = "Configure...", AutoSize = true };

        public VideoPlayerControl()
        {
            var PlayButton = new Button { Text = "Play", AutoSize = true };
            var StopButton = new Button { Text = "Stop", AutoSize = true };
            PlayButton.Click += PlayButton_Click;
            // A double-click runs the same handler as Play, so it triggers the selected queue.
            m_oQueues.DoubleClick += PlayButton_Click;
            // With no controller assigned, the null-conditional call makes Stop do nothing.
            StopButton.Click += (sender, e) => m_oVideoPlayerController?.StopPlayback();
            m_oConfigure.LinkClicked += (sender, e) => ConfigureClicked?.Invoke(this, EventArgs.Empty);
            var Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, WrapContents = false };
            Buttons.Controls.Add(PlayButton);
            Buttons.Controls.Add(StopButton);
            Buttons.Controls.Add(m_oConfigure);
            // The fill-docked list is added before the bottom-docked panel, so the panel claims
            // its strip first and the list fills what remains.
            Controls.Add(m_oQueues);
            Controls.Add(Buttons);
        }

        public Color LinkColor
        {
            get { return m_oConfigure.LinkColor; }
            set { m_oConfigure.LinkColor = value; }
        }

        public Color ActiveLinkColor
        {
            get { return m_oConfigure.ActiveLinkColor; }
            set { m_oConfigure.ActiveLinkColor = value; }
        }

        public VideoPlayer.ExternalController VideoPlayerController
        {
            get { return m_oVideoPlayerController; }
            set { m_oVideoPlayerController = value; }
        }

        public VideoPlayerOption VideoPlayerOptions
        {
            get { return m_oVideoPlayerOptions; }
            set
            {
                m_oVideoPlayerOptions = value;
                // Every assignment rebuilds the whole list, including null, and the current
                // selection is dropped.
                UpdateVideoQueues();
            }
        }

        /// <summary>
        /// Lists the queues of the options again (after the options changed).
        /// </summary>
        public void UpdateVideoQueues()
        {
            m_oQueues.BeginUpdate();
            m_oQueues.Items.Clear();
            // Null options leave the list empty after the Clear.
            if (m_oVideoPlayerOptions is object)
            {
                foreach (VideoPlayerOptionVideoQueue TheQueue in m_oVideoPlayerOptions.VideoQueues)
                {
                    m_oQueues.Items.Add(new QueueItem(TheQueue));
                }
            }

            m_oQueues.EndUpdate();
        }

        private void PlayButton_Click(object sender, EventArgs e)
        {
            // The selected item is the QueueItem itself, so the queue object is passed on
            // directly, not looked up by index. With no selection or no controller, nothing is
            // triggered.
            var Item = m_oQueues.SelectedItem as QueueItem;
            if (Item is object && m_oVideoPlayerController is object)
            {
                m_oVideoPlayerController.TriggerQueue(Item.Queue);
            }
        }

        /// <summary>
        /// A queue in the list, shown with its trigger key.
        /// </summary>
        private class QueueItem
        {
            public readonly VideoPlayerOptionVideoQueue Queue;

            public QueueItem(VideoPlayerOptionVideoQueue TheQueue)
            {
                Queue = TheQueue;
            }

            /// <summary>
            /// The ListBox shows each item through ToString. A queue named Intro with trigger key
            /// F5 shows as "Intro (F5)", and one with Keys.None shows as just "Intro".
            /// </summary>
            public override string ToString()
            {
                Keys TheKey = Queue.TriggerKey.Value;
                return Queue.Name.Value + (TheKey == Keys.None ? "" : " (" + TheKey + ")");
            }
        }
    }
}
