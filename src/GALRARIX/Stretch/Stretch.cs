using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.Common;

namespace GALRARIX.Stretch
{
	/// <summary>
	/// Keeps a screen's layout in proportion to its size. RecordProps takes the bounds and font size
	/// of every control inside the container (and the bounds of the shapes on its shape containers)
	/// at the container's current client size; StretchProps puts them back scaled by how much the
	/// client size has changed since.
	/// </summary>
	class Stretch
	{
		/// <summary>What was recorded of one control.</summary>
		private class ControlProps
		{
			public Control Control;
			public Rectangle Bounds;
			public float FontSize;
			public float[] ColumnWidths;
			public float[] RowHeights;
		}

		/// <summary>What was recorded of one shape: its bounds, or the two ends of a line.</summary>
		private class ShapeProps
		{
			public Shape Shape;
			public Rectangle Bounds;
		}

		private readonly Control m_oContainer;
		private readonly Collection m_oExcludedControls;
		private readonly List<ControlProps> m_oControlProps = new List<ControlProps>();
		private readonly List<ShapeProps> m_oShapeProps = new List<ShapeProps>();
		private Size m_RecordedSize;

		/// <summary>
		/// TheContainer is the control whose contents are stretched; the controls in
		/// TheExcludedControls (may be null) are never recorded.
		/// </summary>
		public Stretch(ref Control TheContainer, ref Collection TheExcludedControls)
		{
			m_oContainer = TheContainer;
			m_oExcludedControls = TheExcludedControls;
		}

		/// <summary>Takes the present layout as the one to scale from.</summary>
		public void RecordProps()
		{
			m_oControlProps.Clear();
			m_oShapeProps.Clear();
			m_RecordedSize = m_oContainer.ClientSize;
			RecordChildren(m_oContainer);
		}

		private void RecordChildren(Control TheParent)
		{
			foreach (Control Child in TheParent.Controls)
			{
				if (CommonFunctions.IsInCollection(m_oExcludedControls, Child))
					continue;

				ControlProps Props = new ControlProps { Control = Child, Bounds = Child.Bounds, FontSize = Child.Font.Size };
				TableLayoutPanel Table = Child as TableLayoutPanel;
				if (Table != null)
				{
					Props.ColumnWidths = new float[Table.ColumnStyles.Count];
					for (int Index = 0; Index < Props.ColumnWidths.Length; Index++)
						Props.ColumnWidths[Index] = Table.ColumnStyles[Index].Width;
					Props.RowHeights = new float[Table.RowStyles.Count];
					for (int Index = 0; Index < Props.RowHeights.Length; Index++)
						Props.RowHeights[Index] = Table.RowStyles[Index].Height;
				}

				m_oControlProps.Add(Props);

				ShapeContainer Shapes = Child as ShapeContainer;
				if (Shapes != null)
				{
					foreach (Shape TheShape in Shapes.Shapes)
						m_oShapeProps.Add(new ShapeProps { Shape = TheShape, Bounds = CommonFunctions.GetShapeBounds(TheShape) });
				}

				RecordChildren(Child);
			}
		}

		/// <summary>
		/// Scales the recorded layout to the container's present client size. The controls in
		/// TheExcludedControls (may be null) keep what they have.
		/// </summary>
		public void StretchProps(ref Collection TheExcludedControls)
		{
			if (m_RecordedSize.Width <= 0 || m_RecordedSize.Height <= 0)
				return;

			float ScaleX = (float)m_oContainer.ClientSize.Width / m_RecordedSize.Width;
			float ScaleY = (float)m_oContainer.ClientSize.Height / m_RecordedSize.Height;
			float ScaleFont = Math.Min(ScaleX, ScaleY);

			foreach (ControlProps Props in m_oControlProps)
			{
				Control TheControl = Props.Control;
				if (TheControl.IsDisposed || CommonFunctions.IsInCollection(TheExcludedControls, TheControl))
					continue;

				if (TheControl.Dock == DockStyle.None)
					TheControl.Bounds = ScaleRectangle(Props.Bounds, ScaleX, ScaleY);

				// A user control (or other container control) with children would scale them again
				// when its font changes, so it keeps its font; its children are stretched here one by one.
				if (!(TheControl is ContainerControl && TheControl.Controls.Count > 0) && ScaleFont > 0)
				{
					Font Current = TheControl.Font;
					float NewSize = Math.Max(1f, Props.FontSize * ScaleFont);
					if (Math.Abs(Current.Size - NewSize) > 0.01f)
						TheControl.Font = new Font(Current.FontFamily, NewSize, Current.Style, Current.Unit);
				}

				TableLayoutPanel Table = TheControl as TableLayoutPanel;
				if (Table != null)
				{
					for (int Index = 0; Index < Props.ColumnWidths.Length && Index < Table.ColumnStyles.Count; Index++)
					{
						if (Table.ColumnStyles[Index].SizeType == SizeType.Absolute)
							Table.ColumnStyles[Index].Width = Props.ColumnWidths[Index] * ScaleX;
					}

					for (int Index = 0; Index < Props.RowHeights.Length && Index < Table.RowStyles.Count; Index++)
					{
						if (Table.RowStyles[Index].SizeType == SizeType.Absolute)
							Table.RowStyles[Index].Height = Props.RowHeights[Index] * ScaleY;
					}
				}
			}

			foreach (ShapeProps Props in m_oShapeProps)
				CommonFunctions.SetShapeBounds(Props.Shape, ScaleRectangle(Props.Bounds, ScaleX, ScaleY));
		}

		private static Rectangle ScaleRectangle(Rectangle TheRectangle, float ScaleX, float ScaleY)
		{
			return new Rectangle((int)Math.Round(TheRectangle.X * ScaleX), (int)Math.Round(TheRectangle.Y * ScaleY), (int)Math.Round(TheRectangle.Width * ScaleX), (int)Math.Round(TheRectangle.Height * ScaleY));
		}
	}
}
