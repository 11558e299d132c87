/*
 * Edits a VideoPlayerOption's queues in two columns: a queue list with add and remove buttons, and
 * a panel whose controls are bound to the selected queue. Selecting a queue runs ShowQueue, which
 * ends every binding of the previous queue and binds the name, key and three enum choices to the
 * new one. Both list boxes hold the option objects themselves and display them through Format
 * handlers. Adding or removing queues and videos changes the option lists and the list boxes
 * together, so their contents and indices stay matched.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Edits the video player's queues: the list of queues with add and remove, and for the
	/// chosen queue its name, trigger key, how its videos play, and its list of video files.
	/// </summary>
	internal class VideoPlayerSelect : UserControl
	{
		private readonly ListBox m_oQueues = new ListBox { Width = 110, Height = 250, FormattingEnabled = true };
		private readonly Button m_oAddQueue = new Button { Text = "Add queue", AutoSize = true };
		private readonly Button m_oRemoveQueue = new Button { Text = "Remove queue", AutoSize = true };
		private readonly TextSelect m_oName = new TextSelect { TextLabel = "Name:", LabelWidth = 70, BoxWidth = 110, Width = 190, Height = 24 };
		private readonly KeySelect m_oTriggerKey = new KeySelect { KeyLabel = "Key:", LabelWidth = 70, BoxWidth = 80, Width = 190, Height = 24 };
		private readonly ComboBox m_oNumberOfVideosToPlay = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
		private readonly ComboBox m_oPlayOrder = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
		private readonly ComboBox m_oWhereToStart = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
		private readonly ListBox m_oVideos = new ListBox { Width = 180, Height = 100, FormattingEnabled = true };
		private readonly Button m_oAddVideo = new Button { Text = "Add video", AutoSize = true };
		private readonly Button m_oRemoveVideo = new Button { Text = "Remove video", AutoSize = true };
		private readonly FlowLayoutPanel m_oQueuePanel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
		private readonly StringBindingList m_oStringBindings = new StringBindingList();
		private readonly KeyBindingList m_oKeyBindings = new KeyBindingList();
		private readonly GenericBindingList<IDisposable> m_oOtherBindings = new GenericBindingList<IDisposable>();
		private VideoPlayerOption m_oOptions;
		/// <summary>
		/// Never null, because the setter turns null into an empty string.
		/// </summary>
		private string m_sProgramName = "";
		/// <summary>
		/// Set while RefreshQueueName writes a list item again, so the selection handler and any
		/// nested refresh skip that write.
		/// </summary>
		private bool m_RefreshingName;

		public VideoPlayerSelect()
		{
			FillEnumBox(m_oNumberOfVideosToPlay, typeof(VideoPlayerOptionVideoQueue.NumberOfVideosToPlayEnum));
			FillEnumBox(m_oPlayOrder, typeof(VideoPlayerOptionVideoQueue.PlayOrderEnum));
			FillEnumBox(m_oWhereToStart, typeof(VideoPlayerOptionVideoQueue.WhereToStartEnum));
			var TheQueueButtons = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
			TheQueueButtons.Controls.AddRange(new Control[] { m_oAddQueue, m_oRemoveQueue });
			var TheLeft = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
			TheLeft.Controls.AddRange(new Control[] { m_oQueues, TheQueueButtons });
			var TheVideoButtons = new FlowLayoutPanel { WrapContents = false, AutoSize = true };
			TheVideoButtons.Controls.AddRange(new Control[] { m_oAddVideo, m_oRemoveVideo });
			m_oQueuePanel.Controls.AddRange(new Control[] { m_oName, m_oTriggerKey, m_oNumberOfVideosToPlay, m_oPlayOrder, m_oWhereToStart, m_oVideos, TheVideoButtons });
			var TheColumns = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
			TheColumns.Controls.AddRange(new Control[] { TheLeft, m_oQueuePanel });
			Controls.Add(TheColumns);
			// The items are queue objects, and the list shows each queue's current name.
			m_oQueues.Format += (s, e) => e.Value = ((VideoPlayerOptionVideoQueue)e.ListItem).Name.Value;
			// Only the file name is shown, not its folder.
			m_oVideos.Format += (s, e) => e.Value = Path.GetFileName(((VideoPlayerOptionVideo)e.ListItem).VideoFile.Value);
			m_oQueues.SelectedIndexChanged += (s, e) =>
			{
				if (!m_RefreshingName)
				{
					ShowQueue();
				}
			};
			m_oAddQueue.Click += m_oAddQueue_Click;
			m_oRemoveQueue.Click += m_oRemoveQueue_Click;
			m_oAddVideo.Click += m_oAddVideo_Click;
			m_oRemoveVideo.Click += m_oRemoveVideo_Click;
			// Options are not set yet, so this disables the queue panel and both queue buttons.
			ShowQueue();
		}

		private static void FillEnumBox(ComboBox TheBox, Type TheEnumType)
		{
			TheBox.FormattingEnabled = true;
			// Each entry shows the enum name passed through NameInWords, with any trailing colon
			// removed, while the item itself stays the boxed enum value.
			TheBox.Format += (s, e) => e.Value = OptionStructureEditor.NameInWords(e.ListItem.ToString()).TrimEnd(':');
			foreach (object TheValue in Enum.GetValues(TheEnumType))
			{
				TheBox.Items.Add(TheValue);
			}
		}

		private void BindEnumBox<T>(ComboBox TheBox, EnumOption<T> TheOption) where T : struct
		{
			// SelectedItem is cast straight back to T, which works because FillEnumBox filled the
			// box with values of the same enum.
			m_oOtherBindings.Add(new ControlBinding<T>(TheOption, () => (T)TheBox.SelectedItem, v => TheBox.SelectedItem = v, h => TheBox.SelectedIndexChanged += h, h => TheBox.SelectedIndexChanged -= h));
		}

		private VideoPlayerOptionVideoQueue SelectedQueue
		{
			get { return m_oQueues.SelectedItem as VideoPlayerOptionVideoQueue; }
		}

		private void LoadQueues()
		{
			// Clearing drops the selection, and selecting index 0 then shows the first queue. The
			// explicit ShowQueue covers an empty list, where no selection event fires.
			m_oQueues.Items.Clear();
			if (m_oOptions is object)
			{
				foreach (VideoPlayerOptionVideoQueue TheQueue in m_oOptions.VideoQueues)
				{
					m_oQueues.Items.Add(TheQueue);
				}
			}
			if (m_oQueues.Items.Count > 0)
			{
				m_oQueues.SelectedIndex = 0;
			}
			ShowQueue();
		}

		/// <summary>
		/// Binds the queue controls to the chosen queue, ending the bindings to the one before.
		/// </summary>
		private void ShowQueue()
		{
			// All three lists are ended first, so no control stays bound to the queue shown
			// before.
			m_oStringBindings.Dispose();
			m_oKeyBindings.Dispose();
			m_oOtherBindings.Dispose();
			m_oVideos.Items.Clear();
			VideoPlayerOptionVideoQueue TheQueue = SelectedQueue;
			m_oQueuePanel.Enabled = TheQueue is object;
			m_oRemoveQueue.Enabled = TheQueue is object;
			// Queues can be added whenever options are set, even when none is selected.
			m_oAddQueue.Enabled = m_oOptions is object;
			if (TheQueue is null)
			{
				return;
			}
			m_oStringBindings.Add(m_oName, TheQueue.Name);
			// After the binding's handler, so the list shows the name the binding has just written.
			m_oName.TextChanged -= RefreshQueueName;
			// Removing the handler before adding it keeps a single subscription however often
			// ShowQueue runs.
			m_oName.TextChanged += RefreshQueueName;
			m_oKeyBindings.Add(m_oTriggerKey, TheQueue.TriggerKey);
			BindEnumBox(m_oNumberOfVideosToPlay, TheQueue.NumberOfVideosToPlay);
			BindEnumBox(m_oPlayOrder, TheQueue.PlayOrder);
			BindEnumBox(m_oWhereToStart, TheQueue.WhereToStart);
			foreach (VideoPlayerOptionVideo TheVideo in TheQueue.Videos)
			{
				m_oVideos.Items.Add(TheVideo);
			}
		}

		private void RefreshQueueName(object sender, EventArgs e)
		{
			int TheIndex = m_oQueues.SelectedIndex;
			if (TheIndex < 0 || m_RefreshingName)
			{
				return;
			}
			m_RefreshingName = true;
			// Assigning the same item makes the ListBox redraw that entry, which runs Format again
			// so the new name appears.
			m_oQueues.Items[TheIndex] = m_oQueues.Items[TheIndex];
			m_RefreshingName = false;
		}

		private void m_oAddQueue_Click(object sender, EventArgs e)
		{
			var TheQueue = new VideoPlayerOptionVideoQueue();
			// Names count from the number of queues: with two queues, the new one is called "Video
			// 3". After a removal, a name can repeat.
			TheQueue.Name.Value = "Video " + (m_oOptions.VideoQueues.Count + 1);
			m_oOptions.VideoQueues.Add(TheQueue);
			// Selecting the new item raises SelectedIndexChanged, which shows the new queue.
			m_oQueues.SelectedIndex = m_oQueues.Items.Add(TheQueue);
		}

		private void m_oRemoveQueue_Click(object sender, EventArgs e)
		{
			VideoPlayerOptionVideoQueue TheQueue = SelectedQueue;
			// The queue is removed from both the options and the list box, so the two keep the
			// same items in the same order.
			m_oOptions.VideoQueues.Remove(TheQueue);
			m_oQueues.Items.Remove(TheQueue);
			// Called directly because removing the selected item may leave nothing selected.
			ShowQueue();
		}

		private void m_oAddVideo_Click(object sender, EventArgs e)
		{
			// With no program name, the title " - Add video" is trimmed to "Add video".
			using (var TheDialog = new OpenFileDialog { Title = (m_sProgramName + " - Add video").TrimStart(' ', '-'), Filter = "Videos|*.avi;*.mp4;*.mpg;*.mpeg;*.wmv;*.mov|All files|*.*" })
			{
				if (TheDialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				var TheVideo = new VideoPlayerOptionVideo();
				TheVideo.VideoFile.Value = TheDialog.FileName;
				// The video is added to the queue's option list and to the list box in the same
				// order.
				SelectedQueue.Videos.Add(TheVideo);
				m_oVideos.Items.Add(TheVideo);
			}
		}

		private void m_oRemoveVideo_Click(object sender, EventArgs e)
		{
			var TheVideo = m_oVideos.SelectedItem as VideoPlayerOptionVideo;
			if (TheVideo is null)
			{
				return;
			}
			SelectedQueue.Videos.Remove(TheVideo);
			m_oVideos.Items.Remove(TheVideo);
		}

		/// <summary>
		/// Setting the options (even to the same object) shows them afresh.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VideoPlayerOption Options
		{
			get
			{
				return m_oOptions;
			}
			set
			{
				m_oOptions = value;
				// LoadQueues rebuilds the list and shows the first queue, or disables the panel if
				// there is none.
				LoadQueues();
			}
		}

		/// <summary>
		/// The program's name, shown in the title of the file dialog.
		/// </summary>
		public string ProgramName
		{
			get { return m_sProgramName; }
			set { m_sProgramName = value ?? ""; }
		}
	}
}
