using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using StandIns.VideoRenderer;

namespace GALRARIX.Common
{
    /// <summary>
    /// Plays the video queues of the options. A queue is started by an external trigger (its
    /// trigger key, or the control screen's video panel through the ExternalController); the
    /// program may cancel it (ExternalTriggerQueue). The queue's settings choose which videos
    /// play: all once or one, in order or shuffled, from the first or after the last one played.
    /// The renderer shows each video; when one ends the next starts, and after the last one
    /// playback ends.
    /// </summary>
    internal class VideoPlayer
    {
        public delegate void ExternalTriggerQueueEventHandler(VideoPlayer sender, VideoPlayerOptionVideoQueue TheQueue, ref bool Cancel);
        public delegate void PlaybackEndedEventHandler(VideoPlayer sender);
        public delegate void PlaybackStartedEventHandler(VideoPlayer sender);

        /// <summary>
        /// Raised before a triggered queue plays; setting Cancel stops it.
        /// </summary>
        public event ExternalTriggerQueueEventHandler ExternalTriggerQueue;
        public event PlaybackEndedEventHandler PlaybackEnded;
        public event PlaybackStartedEventHandler PlaybackStarted;

        private VideoPlayerOption m_oOptions;
        private ExternalController m_oExternalController;
        private VideoRenderer _m_oRenderer;
        private VideoPlayerOptionVideoQueue m_oPlayingQueue;
        private readonly List<string> m_oPlaylist = new List<string>();
        private int m_iPlaylistPosition;
        private readonly Dictionary<VideoPlayerOptionVideoQueue, int> m_oNextVideoIndex = new Dictionary<VideoPlayerOptionVideoQueue, int>();
        private readonly Random m_oRandom = new Random();

        public VideoPlayer()
        {
            m_oRenderer = new VideoRenderer();
        }

        private VideoRenderer m_oRenderer
        {
            get { return _m_oRenderer; }
            set
            {
                if (_m_oRenderer != null)
                {
                    _m_oRenderer.PlaybackEnded -= m_oRenderer_PlaybackEnded;
                }

                _m_oRenderer = value;
                if (_m_oRenderer != null)
                {
                    _m_oRenderer.PlaybackEnded += m_oRenderer_PlaybackEnded;
                }
            }
        }

        public VideoPlayerOption Options
        {
            get { return m_oOptions; }
            set { m_oOptions = value; }
        }

        /// <summary>
        /// True from the start of a queue until its last video ended or playback was stopped.
        /// </summary>
        public bool IsPlaying
        {
            get { return m_oPlayingQueue is object; }
        }

        public ExternalController GetExternalController()
        {
            if (m_oExternalController is null)
            {
                m_oExternalController = new ExternalController(this);
            }

            return m_oExternalController;
        }

        /// <summary>
        /// Stops the video and the rest of its queue.
        /// </summary>
        public void StopPlayback()
        {
            if (!IsPlaying)
            {
                return;
            }

            m_oPlaylist.Clear();
            m_iPlaylistPosition = 0;
            if (m_oRenderer.IsPlaying)
            {
                // The renderer reports the end, which ends playback as the playlist is empty.
                m_oRenderer.Stop();
            }
            else
            {
                PlayNext();
            }
        }

        /// <summary>
        /// Plays TheQueue unless the program cancels it or it has no video files. A queue already
        /// playing is stopped first. Returns true when the queue started.
        /// </summary>
        private bool TriggerQueue(VideoPlayerOptionVideoQueue TheQueue)
        {
            bool Cancel = false;
            ExternalTriggerQueue?.Invoke(this, TheQueue, ref Cancel);
            if (Cancel)
            {
                return false;
            }

            var Files = new List<string>();
            foreach (VideoPlayerOptionVideo TheVideo in TheQueue.Videos)
            {
                if (!string.IsNullOrEmpty(TheVideo.VideoFile.UseFilePath))
                {
                    Files.Add(TheVideo.VideoFile.UseFilePath);
                }
            }

            if (Files.Count == 0)
            {
                return false;
            }

            StopPlayback();
            if (TheQueue.PlayOrder.Value != VideoPlayerOptionVideoQueue.PlayOrderEnum.InOrder)
            {
                for (int Index = Files.Count - 1; Index > 0; Index--)
                {
                    int Other = m_oRandom.Next(Index + 1);
                    string Swap = Files[Index];
                    Files[Index] = Files[Other];
                    Files[Other] = Swap;
                }
            }

            int Start = 0;
            if (TheQueue.WhereToStart.Value != VideoPlayerOptionVideoQueue.WhereToStartEnum.FirstVideo && m_oNextVideoIndex.TryGetValue(TheQueue, out Start))
            {
                Start %= Files.Count;
            }

            int Count = TheQueue.NumberOfVideosToPlay.Value == VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum.AllVideosInQueueOnce ? Files.Count : 1;
            for (int Number = 0; Number < Count; Number++)
            {
                m_oPlaylist.Add(Files[(Start + Number) % Files.Count]);
            }

            m_oNextVideoIndex[TheQueue] = (Start + Count) % Files.Count;
            m_iPlaylistPosition = 0;
            m_oPlayingQueue = TheQueue;
            PlaybackStarted?.Invoke(this);
            PlayNext();
            return true;
        }

        private void PlayNext()
        {
            if (m_iPlaylistPosition < m_oPlaylist.Count)
            {
                m_iPlaylistPosition += 1;
                m_oRenderer.Play(m_oPlaylist[m_iPlaylistPosition - 1]);
                return;
            }

            m_oPlaylist.Clear();
            m_iPlaylistPosition = 0;
            m_oPlayingQueue = null;
            PlaybackEnded?.Invoke(this);
        }

        private void m_oRenderer_PlaybackEnded(object sender, EventArgs e)
        {
            if (IsPlaying)
            {
                PlayNext();
            }
        }

        /// <summary>
        /// What other parts of the program use to start and stop the video queues.
        /// </summary>
        internal class ExternalController
        {
            private readonly VideoPlayer m_oPlayer;

            public ExternalController(VideoPlayer ThePlayer)
            {
                m_oPlayer = ThePlayer;
            }

            /// <summary>
            /// Plays the queue whose trigger key is TheKey. Returns false when no queue has the
            /// key or its queue did not start.
            /// </summary>
            public bool TriggerKeyPressed(Keys TheKey)
            {
                if (TheKey == Keys.None || m_oPlayer.Options is null)
                {
                    return false;
                }

                foreach (VideoPlayerOptionVideoQueue TheQueue in m_oPlayer.Options.VideoQueues)
                {
                    if (TheQueue.TriggerKey.Value == TheKey)
                    {
                        return m_oPlayer.TriggerQueue(TheQueue);
                    }
                }

                return false;
            }

            public bool TriggerQueue(VideoPlayerOptionVideoQueue TheQueue)
            {
                return m_oPlayer.TriggerQueue(TheQueue);
            }

            public void StopPlayback()
            {
                m_oPlayer.StopPlayback();
            }
        }
    }
}
