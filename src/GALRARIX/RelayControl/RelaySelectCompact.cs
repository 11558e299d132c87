/*
 * Shows one relay setting as a single row: a label, a read-only summary, and a "..." button that
 * opens an edit dialog. The owner assigns Options, and each change refreshes the summary and
 * enables or disables the button. The button builds a modal form with four text boxes. Only OK
 * copies their text back into the same option objects, then rebuilds the summary. The three child
 * controls never lay themselves out: ArrangeControls places them whenever the control's size or
 * one of the width settings changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.RelayControl
{
    /// <summary>
    /// One relay row of the options: its label, a preview of what is set, and a button that opens
    /// a dialog to edit the relay's address and commands (Options).
    /// </summary>
    internal class RelaySelectCompact : UserControl, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// The option object is edited in place. It is null until the owner assigns it, and then
        /// the preview stays blank.
        /// </summary>
        private RelayOption m_oOptions;
        private Icon m_oIcon;
        private string m_sProgramName;
        /// <summary>
        /// Pixel widths for the label and preview columns. They are stored as long and cast to int
        /// when the controls are placed.
        /// </summary>
        private long m_lLabelWidth = 60;
        private long m_lPreviewWidth = 130;
        private readonly Label m_oLabel = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label m_oPreview = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.Fixed3D };
        private readonly Button m_oButton = new Button { Text = "...", UseVisualStyleBackColor = true };

        /// <summary>The designer brackets its settings with these; nothing waits for the end.</summary>

        void System.ComponentModel.ISupportInitialize.BeginInit() { }

        void System.ComponentModel.ISupportInitialize.EndInit() { }


        /// <summary>
        /// The children are added once and positioned by ArrangeControls. With no options yet,
        /// UpdatePreview just clears the summary.
        /// </summary>
        public RelaySelectCompact()
        {
            m_oButton.Click += Button_Click;
            Controls.Add(m_oLabel);
            Controls.Add(m_oPreview);
            Controls.Add(m_oButton);
            UpdatePreview();
            ArrangeControls();
        }

        public RelayOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                // The edit button works only while there is an option object to edit, because
                // Button_Click reads its values without a null check.
                m_oButton.Enabled = m_oOptions is object;
                UpdatePreview();
            }
        }

        public string RelayLabel
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        public Font LabelFont
        {
            get { return m_oLabel.Font; }
            set { m_oLabel.Font = value; }
        }

        public Font PreviewFont
        {
            get { return m_oPreview.Font; }
            set { m_oPreview.Font = value; }
        }

        public long LabelWidth
        {
            get { return m_lLabelWidth; }
            // Every width setter re-lays out at once, so a change made in the designer or at run
            // time shows immediately.
            set { m_lLabelWidth = value; ArrangeControls(); }
        }

        public long PreviewWidth
        {
            get { return m_lPreviewWidth; }
            set { m_lPreviewWidth = value; ArrangeControls(); }
        }

        public int ButtonWidth
        {
            get { return m_oButton.Width; }
            // Setting the width moves nothing by itself. ArrangeControls then reuses
            // m_oButton.Width as the button's width.
            set { m_oButton.Width = value; ArrangeControls(); }
        }

        /// <summary>
        /// When true the button grows to fit its text.
        /// </summary>
        public bool ButtonWidthAutoSize
        {
            get { return m_oButton.AutoSize; }
            set { m_oButton.AutoSize = value; ArrangeControls(); }
        }

        /// <summary>
        /// The icon of the edit dialog.
        /// </summary>
        public Icon Icon
        {
            get { return m_oIcon; }
            set { m_oIcon = value; }
        }

        /// <summary>
        /// The title of the edit dialog.
        /// </summary>
        public string ProgramName
        {
            get { return m_sProgramName; }
            set { m_sProgramName = value; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The row height follows the control, so all three children always fill the full
            // height.
            ArrangeControls();
        }

        private void ArrangeControls()
        {
            // The children sit side by side at y = 0. With the default widths (60 and 130), the
            // label spans x 0–59, the preview 60–189, and the button starts at x = 192 after a
            // 2-pixel gap.
            int RowHeight = Height;
            m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, RowHeight);
            m_oPreview.SetBounds((int)m_lLabelWidth, 0, (int)m_lPreviewWidth, RowHeight);
            m_oButton.SetBounds((int)(m_lLabelWidth + m_lPreviewWidth) + 2, 0, m_oButton.Width, RowHeight);
        }

        private void UpdatePreview()
        {
            if (m_oOptions is null)
            {
                m_oPreview.Text = "";
                return;
            }

            // Counts the relay states that have a non-empty command, going through every value of
            // General.RelayStateEnum.
            int CommandCount = 0;
            foreach (General.RelayStateEnum TheState in Enum.GetValues(typeof(General.RelayStateEnum)))
            {
                if (!string.IsNullOrEmpty(m_oOptions.GetCommandOption(TheState).Value))
                {
                    CommandCount += 1;
                }
            }

            // With no commands set, the summary says "(not set)" even if an address is filled in.
            // Otherwise it shows the address and the count, for example the address followed by "
            // (2 commands)".
            m_oPreview.Text = CommandCount == 0 ? "(not set)" : m_oOptions.Address.Value + " (" + CommandCount + " commands)";
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // A new form is built on each click, and the using block disposes it and its child
            // controls after the dialog closes.
            using (var Dialog = new Form())
            {
                Dialog.Text = (string.IsNullOrEmpty(m_sProgramName) ? "" : m_sProgramName + " - ") + RelayLabel;
                if (m_oIcon is object)
                {
                    Dialog.Icon = m_oIcon;
                }

                Dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                Dialog.MinimizeBox = false;
                Dialog.MaximizeBox = false;
                Dialog.StartPosition = FormStartPosition.CenterParent;
                Dialog.AutoSize = true;
                Dialog.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                var Table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
                // AddRow adds a label and then a text box, so the two-column table fills left to
                // right. These four calls take rows 0–3.
                var AddressBox = AddRow(Table, "Relay device (host:port):", m_oOptions.Address.Value);
                var OnBox = AddRow(Table, "On command:", m_oOptions.OnCommand.Value);
                var OffBox = AddRow(Table, "Off command:", m_oOptions.OffCommand.Value);
                var PulseBox = AddRow(Table, "Pulse command:", m_oOptions.PulseCommand.Value);
                var OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var CancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var Buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                Buttons.Controls.Add(OkButton);
                Buttons.Controls.Add(CancelButton);
                // The OK/Cancel panel goes into column 1 of row 4, under the text boxes.
                Table.Controls.Add(Buttons, 1, 4);
                Dialog.Controls.Add(Table);
                Dialog.AcceptButton = OkButton;
                Dialog.CancelButton = CancelButton;
                // The buttons' DialogResult values close the form. Cancel, Escape or the close box
                // return here without touching the options.
                if (Dialog.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }

                // The address is trimmed, but the commands are stored exactly as typed, including
                // spaces.
                m_oOptions.Address.Value = AddressBox.Text.Trim();
                m_oOptions.OnCommand.Value = OnBox.Text;
                m_oOptions.OffCommand.Value = OffBox.Text;
                m_oOptions.PulseCommand.Value = PulseBox.Text;
                // Refreshes the summary so it reflects the address and command count just saved.
                UpdatePreview();
            }
        }

        /// <summary>
        /// Appends one label/text box pair to the next free cells of the table and returns the box
        /// so the caller can read its text after OK.
        /// </summary>
        private static TextBox AddRow(TableLayoutPanel TheTable, string TheLabel, string TheValue)
        {
            var Box = new TextBox { Text = TheValue, Width = 220 };
            TheTable.Controls.Add(new Label { Text = TheLabel, AutoSize = true, Anchor = AnchorStyles.Left });
            TheTable.Controls.Add(Box);
            return Box;
        }
    }
}
