using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
	/// <summary>
	/// A frame in the BackColor drawn around the selected element of a screen (the one with the
	/// focus), so the operator sees what the keys act on. The frame is four bars in front of the
	/// other controls: this control is the top one, and it puts the other three beside it in its
	/// parent, so the element stays visible inside.
	/// </summary>
	class Highlight : Control
	{
		/// <summary>The left, right and bottom bars.</summary>
		private readonly Control[] m_oBars = new Control[3];
		private Control m_oElement;
		private bool m_HideHighlight;
		private long m_Thickness = 3;
		private float m_ThicknessProportion = 1f;

		public Highlight()
		{
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
			Visible = false;
		}

		/// <summary>When set, the frame is not shown whatever is selected.</summary>
		public bool HideHighlight
		{
			get { return m_HideHighlight; }
			set { m_HideHighlight = value; SelectedElement(); }
		}

		/// <summary>Width of the frame.</summary>
		public long Thickness
		{
			get { return m_Thickness; }
			set { m_Thickness = value; SelectedElement(); }
		}

		/// <summary>The frame's width is Thickness times this.</summary>
		public float ThicknessProportion
		{
			get { return m_ThicknessProportion; }
			set { m_ThicknessProportion = value; SelectedElement(); }
		}

		/// <summary>Puts the frame around the selected element again (after the controls have moved).</summary>
		public void SelectedElement()
		{
			SelectedElement(m_oElement, false);
		}

		/// <summary>
		/// Frames TheElement (none when it is null). With TheFocusElement the element also takes
		/// the focus.
		/// </summary>
		public void SelectedElement(Control TheElement, bool TheFocusElement = false)
		{
			m_oElement = TheElement;
			if (TheFocusElement && TheElement != null && TheElement.CanFocus)
				TheElement.Focus();

			Rectangle ElementBounds;
			if (m_HideHighlight || TheElement == null || !TheElement.Visible || !GetBoundsInParent(TheElement, out ElementBounds))
			{
				SetFrameVisible(false);
				return;
			}

			int Width = Math.Max(1, (int)Math.Round(m_Thickness * m_ThicknessProportion));
			Rectangle Frame = ElementBounds;
			Frame.Inflate(Width, Width);
			for (int Index = 0; Index < m_oBars.Length; Index++)
			{
				if (m_oBars[Index] == null)
				{
					m_oBars[Index] = new Control { BackColor = BackColor, TabStop = false };
				}

				if (!ReferenceEquals(m_oBars[Index].Parent, Parent))
					Parent.Controls.Add(m_oBars[Index]);
			}

			Bounds = new Rectangle(Frame.Left, Frame.Top, Frame.Width, Width);
			m_oBars[0].Bounds = new Rectangle(Frame.Left, ElementBounds.Top, Width, ElementBounds.Height);
			m_oBars[1].Bounds = new Rectangle(ElementBounds.Right, ElementBounds.Top, Width, ElementBounds.Height);
			m_oBars[2].Bounds = new Rectangle(Frame.Left, ElementBounds.Bottom, Frame.Width, Width);
			SetFrameVisible(true);
			BringToFront();
			foreach (Control Bar in m_oBars)
				Bar.BringToFront();
		}

		private void SetFrameVisible(bool IsVisible)
		{
			Visible = IsVisible;
			foreach (Control Bar in m_oBars)
			{
				if (Bar != null)
					Bar.Visible = IsVisible;
			}
		}

		/// <summary>The element has lost the focus: the frame goes if it was around that element.</summary>
		public void ElementNotSelected(Control TheElement)
		{
			if (ReferenceEquals(TheElement, m_oElement))
				SelectedElement(null, false);
		}

		/// <summary>TheElement's bounds in this control's parent; false when it is not inside that parent.</summary>
		private bool GetBoundsInParent(Control TheElement, out Rectangle TheBounds)
		{
			TheBounds = TheElement.Bounds;
			Control Container = TheElement.Parent;
			while (Container != null && !ReferenceEquals(Container, Parent))
			{
				TheBounds.Offset(Container.Location);
				Container = Container.Parent;
			}

			return Container != null;
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			foreach (Control Bar in m_oBars)
			{
				if (Bar != null)
					Bar.BackColor = BackColor;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				foreach (Control Bar in m_oBars)
				{
					if (Bar != null)
						Bar.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}
