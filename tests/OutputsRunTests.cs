/*
 * Shows a VideoPlayerSelect on a form, bound to one queue holding one video, and checks what its
 * two list boxes display. It then checks that editing the queue name in its text box updates the
 * list's shown text. AllControls walks the whole control tree, so the lists and box are found
 * wherever they sit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using Xunit;

namespace Hockey_Scoreboard_Pro.Tests
{
    public class OutputsRunTests
    {
        /// <summary>
        /// Yields controls depth-first, each control before its own children, so the order follows
        /// the layout order within each parent.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control TheParent)
        {
            foreach (Control TheChild in TheParent.Controls)
            {
                yield return TheChild;
                foreach (Control TheGrandChild in AllControls(TheChild))
                {
                    yield return TheGrandChild;
                }
            }
        }

        [Fact]
        public void VideoOptionsListTheQueuesByNameAndTheVideosByFileName()
        {
            var Options = new VideoPlayerOption();
            var Queue = new VideoPlayerOptionVideoQueue();
            Queue.Name.Value = "Goal";
            var Video = new VideoPlayerOptionVideo();
            Video.VideoFile.Value = "/videos/goal-horn.mp4";
            Queue.Videos.Add(Video);
            Options.VideoQueues.Add(Queue);

            using (var TheForm = new Form())
            using (var Select = new VideoPlayerSelect { Options = Options })
            {
                TheForm.Controls.Add(Select);
                // Showing the form creates the control handles that the list boxes need before
                // their items can be read and formatted.
                TheForm.Show();
                var Lists = AllControls(Select).OfType<ListBox>().ToList();
                Assert.Equal(2, Lists.Count);
                Assert.Equal("Goal", Lists[0].GetItemText(Lists[0].Items[0]));
                // The video list shows only the file name; the folder part of the path is dropped.
                Assert.Equal("goal-horn.mp4", Lists[1].GetItemText(Lists[1].Items[0]));

                // A name typed for the queue shows in the list whole.
                string ShownName = null;
                // The Format handler records the text the list would draw for the queue, which the
                // name change must update.
                Lists[0].Format += (s, e) => ShownName = (string)e.Value;
                AllControls(Select).OfType<TextBox>().Single(TheBox => TheBox.Text == "Goal").Text = "Goal video";
                Assert.Equal("Goal video", ShownName);
            }
        }
    }
}
