using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using GALRARIX.LED;

namespace GALRARIX.Common
{
	/// <summary>
	/// Helpers for the screens: setting a property on every control of a type, the digit type of
	/// every LED, arrow-key handlers, scaling shapes, placing and printing forms.
	/// </summary>
	static class CommonFunctions
	{
		/// <summary>
		/// Sets the property ThePropertyName to TheValue on every control of TheType (or derived
		/// from it) inside TheContainer, at any depth, except the controls in TheExcludedControls
		/// (may be null).
		/// </summary>
		public static void SetProperty(ref Control TheContainer, ref Type TheType, ref string ThePropertyName, ref object TheValue, ref Collection TheExcludedControls)
		{
			foreach (Control Child in TheContainer.Controls)
			{
				if (TheType.IsInstanceOfType(Child) && !IsInCollection(TheExcludedControls, Child))
				{
					PropertyInfo TheProperty = Child.GetType().GetProperty(ThePropertyName, BindingFlags.Public | BindingFlags.Instance);
					TheProperty.SetValue(Child, TheValue, null);
				}

				Control ChildContainer = Child;
				SetProperty(ref ChildContainer, ref TheType, ref ThePropertyName, ref TheValue, ref TheExcludedControls);
			}
		}

		/// <summary>
		/// Gives every LEDNumber and LEDTime inside TheContainer the digit type TheDigitType, except
		/// the controls in TheExcludedControls (may be null).
		/// </summary>
		public static void SetDigitType(Control TheContainer, LEDTypeEnum TheDigitType, ref Collection TheExcludedControls)
		{
			foreach (Control Child in TheContainer.Controls)
			{
				if (!IsInCollection(TheExcludedControls, Child))
				{
					if (Child is LEDNumber)
						((LEDNumber)Child).DigitType = TheDigitType;
					else if (Child is LEDTime)
						((LEDTime)Child).DigitType = TheDigitType;
				}

				SetDigitType(Child, TheDigitType, ref TheExcludedControls);
			}
		}

		/// <summary>
		/// Hooks TheHandler to the PreviewKeyDown of TheContainer and of every control inside it,
		/// except controls of TheExcludedTypes (whose own children are skipped too) and the controls
		/// in TheExcludedControls (may be null).
		/// </summary>
		public static void AddPreviewKeyDownHandlerToContainerAndChildren(PreviewKeyDownEventHandler TheHandler, UserControl TheContainer, Type[] TheExcludedTypes, Collection TheExcludedControls = null)
		{
			TheContainer.PreviewKeyDown += TheHandler;
			AddPreviewKeyDownHandlerToChildren(TheHandler, TheContainer, TheExcludedTypes, TheExcludedControls);
		}

		private static void AddPreviewKeyDownHandlerToChildren(PreviewKeyDownEventHandler TheHandler, Control TheParent, Type[] TheExcludedTypes, Collection TheExcludedControls)
		{
			foreach (Control Child in TheParent.Controls)
			{
				if (IsInCollection(TheExcludedControls, Child) || Array.Exists(TheExcludedTypes ?? new Type[0], t => t.IsInstanceOfType(Child)))
					continue;
				Child.PreviewKeyDown += TheHandler;
				AddPreviewKeyDownHandlerToChildren(TheHandler, Child, TheExcludedTypes, TheExcludedControls);
			}
		}

		/// <summary>
		/// Scales the shapes of TheShapeContainer by TheFactor (for a form's ScaleControl, which
		/// does not reach shapes): positions for BoundsSpecified.X/Y, sizes for Width/Height.
		/// </summary>
		public static void ScaleShapes(ref ShapeContainer TheShapeContainer, SizeF TheFactor, BoundsSpecified TheSpecified = BoundsSpecified.All)
		{
			foreach (Shape TheShape in TheShapeContainer.Shapes)
			{
				Rectangle Bounds = GetShapeBounds(TheShape);
				float X = Bounds.X, Y = Bounds.Y, Width = Bounds.Width, Height = Bounds.Height;
				if ((TheSpecified & BoundsSpecified.X) != 0) X *= TheFactor.Width;
				if ((TheSpecified & BoundsSpecified.Y) != 0) Y *= TheFactor.Height;
				if ((TheSpecified & BoundsSpecified.Width) != 0) Width *= TheFactor.Width;
				if ((TheSpecified & BoundsSpecified.Height) != 0) Height *= TheFactor.Height;
				SetShapeBounds(TheShape, new Rectangle((int)Math.Round(X), (int)Math.Round(Y), (int)Math.Round(Width), (int)Math.Round(Height)));
			}
		}

		/// <summary>A simple shape's bounds; for a line, from (X1, Y1) to (X2, Y2).</summary>
		internal static Rectangle GetShapeBounds(Shape TheShape)
		{
			LineShape Line = TheShape as LineShape;
			if (Line != null)
				return Rectangle.FromLTRB(Line.X1, Line.Y1, Line.X2, Line.Y2);
			SimpleShape Simple = (SimpleShape)TheShape;
			return new Rectangle(Simple.Location, Simple.Size);
		}

		internal static void SetShapeBounds(Shape TheShape, Rectangle TheBounds)
		{
			LineShape Line = TheShape as LineShape;
			if (Line != null)
			{
				Line.X1 = TheBounds.Left;
				Line.Y1 = TheBounds.Top;
				Line.X2 = TheBounds.Right;
				Line.Y2 = TheBounds.Bottom;
				return;
			}

			SimpleShape Simple = (SimpleShape)TheShape;
			Simple.Location = TheBounds.Location;
			Simple.Size = TheBounds.Size;
		}

		/// <summary>
		/// Places TheForm in the middle of TheParentBounds, kept inside the working area of the
		/// screen that holds those bounds.
		/// </summary>
		public static void CenterFormInParentBounds(Form TheForm, Rectangle TheParentBounds)
		{
			Rectangle WorkingArea = Screen.FromRectangle(TheParentBounds).WorkingArea;
			int Left = TheParentBounds.Left + ((TheParentBounds.Width - TheForm.Width) / 2);
			int Top = TheParentBounds.Top + ((TheParentBounds.Height - TheForm.Height) / 2);
			Left = Math.Max(WorkingArea.Left, Math.Min(Left, WorkingArea.Right - TheForm.Width));
			Top = Math.Max(WorkingArea.Top, Math.Min(Top, WorkingArea.Bottom - TheForm.Height));
			TheForm.StartPosition = FormStartPosition.Manual;
			TheForm.Location = new Point(Left, Top);
		}

		/// <summary>
		/// Prints a picture of TheControl on one page, shrunk to fit the margins. With
		/// TheShowPrintDialog the user picks the printer first and may cancel.
		/// </summary>
		public static void PrintControl(Form TheOwner, Control TheControl, bool TheShowPrintDialog)
		{
			using (Bitmap Picture = new Bitmap(Math.Max(1, TheControl.Width), Math.Max(1, TheControl.Height)))
			using (PrintDocument Document = new PrintDocument())
			{
				TheControl.DrawToBitmap(Picture, new Rectangle(Point.Empty, Picture.Size));
				Document.DocumentName = TheOwner.Text;
				Document.PrintPage += (sender, e) =>
					{
						Rectangle Margins = e.MarginBounds;
						float Scale = Math.Min(1f, Math.Min((float)Margins.Width / Picture.Width, (float)Margins.Height / Picture.Height));
						e.Graphics.DrawImage(Picture, Margins.Left, Margins.Top, Picture.Width * Scale, Picture.Height * Scale);
					};

				if (TheShowPrintDialog)
				{
					using (PrintDialog Dialog = new PrintDialog())
					{
						Dialog.Document = Document;
						Dialog.UseEXDialog = true;
						if (Dialog.ShowDialog(TheOwner) != DialogResult.OK)
							return;
					}
				}

				Document.Print();
			}
		}

		/// <summary>True when TheCollection (may be null) holds TheItem itself.</summary>
		internal static bool IsInCollection(Collection TheCollection, object TheItem)
		{
			if (TheCollection == null)
				return false;
			foreach (object Item in TheCollection)
			{
				if (ReferenceEquals(Item, TheItem))
					return true;
			}

			return false;
		}
	}
}
