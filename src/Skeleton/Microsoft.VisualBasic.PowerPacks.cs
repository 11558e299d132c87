// SKELETON (placeholder signatures, no behaviour): replaced by the real code of namespace Microsoft.VisualBasic.PowerPacks.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;
using GALRARIX.DataOutput;
using GALRARIX.HttpConnection;
using GALRARIX.HttpRemote2;
using GALRARIX.LED;
using GALRARIX.NetworkScoreboard;
using GALRARIX.NetworkScoreboardCommon.My;
using GALRARIX.NetworkScoreboardComponents;
using GALRARIX.NumberComponents;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.PenaltyComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.Registration;
using GALRARIX.RelayControl;
using GALRARIX.ScoreBanner;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.ScoreboardIntro;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.Sportzcast;
using GALRARIX.Stretch;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Hockey_Scoreboard_Pro;
using NoticeLog;

namespace Microsoft.VisualBasic.PowerPacks
{
    internal class LineShape : Microsoft.VisualBasic.PowerPacks.Shape
    {
        public LineShape() { }
        public Color BorderColor { get; set; }
        public string Name { get; set; }
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }
    }
    internal class OvalShape : Microsoft.VisualBasic.PowerPacks.SimpleShape
    {
        public Color FillColor { get; set; }
    }
    internal class RectangleShape : Microsoft.VisualBasic.PowerPacks.SimpleShape
    {
        public RectangleShape() { }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Color FillColor { get; set; }
        public int Left { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Color SelectionColor { get; set; }
        public Size Size { get; set; }
        public int Top { get; set; }
    }
    internal abstract class Shape : System.ComponentModel.Component
    {
    }
    internal class ShapeCollection
    {
        public void AddRange(Shape[] p1) { }
    }
    internal class ShapeContainer : System.Windows.Forms.UserControl
    {
        public ShapeContainer() { }
        public ShapeCollection Shapes { get; set; }
    }
    internal abstract class SimpleShape : Microsoft.VisualBasic.PowerPacks.Shape
    {
    }
}
