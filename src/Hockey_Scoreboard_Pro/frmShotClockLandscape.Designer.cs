using GALRARIX.CollectionsM;
using System.Collections.Generic;
using GALRARIX.DBM;
using System.Drawing.Printing;
using System.IO.Ports;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;
using GALRARIX.Scoreboard;
using GALRARIX.Options;
using GALRARIX;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;

namespace Hockey_Scoreboard_Pro
{
    /// <summary>
    /// Landscape display screen laid out for a 960x540 client area with no window border.
    /// </summary>
    [DesignerGenerated()]
    internal partial class frmShotClockLandscape : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        private IContainer components;
        public frmShotClockLandscape()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never assigns components, so it stays null here and this
                // check avoids a null dereference.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ledtMainClock = new GALRARIX.LED.LEDTime();
            ledtShotClock = new GALRARIX.LED.LEDTime();
            lblCreatedBy = new System.Windows.Forms.Label();
            shpShotClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            SuspendLayout();
            // 
            // ledtMainClock
            // 
            ledtMainClock.BackColor = Color.Black;
            ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ledtMainClock.FontSize = 125;
            ledtMainClock.ForeColor = Color.Red;
            ledtMainClock.Location = new Point(25, 102);
            ledtMainClock.Name = "ledtMainClock";
            ledtMainClock.PaddingHoriz = 10;
            ledtMainClock.PaddingSeparator = 15;
            ledtMainClock.PaddingVertical = 10;
            ledtMainClock.Parts = new long[] { 99L, 99L };
            ledtMainClock.SeparatorColor = Color.White;
            ledtMainClock.ShowSeparators = true;
            ledtMainClock.Size = new Size(384, 145);
            ledtMainClock.Spacing = 22;
            ledtMainClock.TabIndex = 741;
            ledtMainClock.Text = "23:45";
            ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // ledtShotClock
            // 
            ledtShotClock.BackColor = Color.Black;
            ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            ledtShotClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ledtShotClock.FontSize = 253;
            ledtShotClock.ForeColor = Color.Red;
            ledtShotClock.Location = new Point(425, 25);
            ledtShotClock.Name = "ledtShotClock";
            ledtShotClock.PaddingHoriz = 23;
            ledtShotClock.PaddingSeparator = 15;
            ledtShotClock.PaddingVertical = 23;
            ledtShotClock.Parts = new long[] { 9L, 9L };
            ledtShotClock.SeparatorColor = Color.White;
            ledtShotClock.ShowSeparators = true;
            ledtShotClock.Size = new Size(386, 299);
            ledtShotClock.Spacing = 6;
            ledtShotClock.TabIndex = 740;
            ledtShotClock.Text = "3 5";
            ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
            // 
            // lblCreatedBy
            // 
            lblCreatedBy.Font = new Font("Arial", 12f, FontStyle.Bold);
            lblCreatedBy.ForeColor = Color.Black;
            lblCreatedBy.Location = new Point(27, 255);
            lblCreatedBy.Name = "lblCreatedBy";
            lblCreatedBy.Size = new Size(384, 19);
            lblCreatedBy.TabIndex = 739;
            lblCreatedBy.Text = "www.vendor-site.example";
            lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
            lblCreatedBy.UseMnemonic = false;
            // 
            // shpShotClockBorder
            // 
            shpShotClockBorder.BorderColor = Color.Red;
            shpShotClockBorder.BorderWidth = 12;
            shpShotClockBorder.FillColor = Color.Transparent;
            shpShotClockBorder.Location = new Point(12, 11);
            shpShotClockBorder.Name = "shpShotClockBorder";
            shpShotClockBorder.SelectionColor = Color.Transparent;
            shpShotClockBorder.Size = new Size(811, 328);
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new Point(0, 0);
            ShapeContainer1.Margin = new Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Shape[] { shpShotClockBorder });
            ShapeContainer1.Size = new Size(960, 540);
            ShapeContainer1.TabIndex = 742;
            ShapeContainer1.TabStop = false;
            // 
            // frmShotClockLandscape
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ClientSize = new Size(960, 540);
            Controls.Add(ledtMainClock);
            Controls.Add(ledtShotClock);
            Controls.Add(lblCreatedBy);
            Controls.Add(ShapeContainer1);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmShotClockLandscape";
            Text = "Control Screen - Basketball Scoreboard Premier";
            ResumeLayout(false);
        }

        /// <summary>
        /// The setter is Synchronized, which locks on the form instance for each assignment. The
        /// getter takes no lock. Every control property below follows the same pattern.
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ledtMainClock = value;
            }
        }

        private GALRARIX.LED.LEDTime _ledtMainClock;

        /// <summary>
        /// The shot clock gets the largest digits: font size 253 against 125 for the main clock, in
        /// a 386x299 box at (425,25).
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtShotClock
        {
            get
            {
                return _ledtShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ledtShotClock = value;
            }
        }

        private GALRARIX.LED.LEDTime _ledtShotClock;

        internal virtual System.Windows.Forms.Label lblCreatedBy
        {
            get
            {
                return _lblCreatedBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCreatedBy = value;
            }
        }

        private System.Windows.Forms.Label _lblCreatedBy;

        /// <summary>
        /// The frame runs from (12,11) to (823,339) with a 12-pixel border. It encloses the shot
        /// clock box ending at (811,324) and the main clock ending at (409,247).
        /// </summary>
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpShotClockBorder
        {
            get
            {
                return _shpShotClockBorder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpShotClockBorder = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpShotClockBorder;

        /// <summary>
        /// This is added to Controls last, so it sits at the back of the z-order and the frame is
        /// drawn behind both clocks.
        /// </summary>
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            get
            {
                return _ShapeContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }

        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
    }
}
