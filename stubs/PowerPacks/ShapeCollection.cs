// Stand-in for Microsoft.VisualBasic.PowerPacks (shapes drawn on forms): the library is not
// available here, so this small replacement has only the members the program calls.
using System.Collections.ObjectModel;

namespace Microsoft.VisualBasic.PowerPacks
{
	/// <summary>The shapes of one ShapeContainer, drawn in the order they were added.</summary>
	class ShapeCollection : Collection<Shape>
	{
		private readonly ShapeContainer m_oOwner;

		internal ShapeCollection(ShapeContainer TheOwner)
		{
			m_oOwner = TheOwner;
		}

		public void AddRange(Shape[] TheShapes)
		{
			foreach (Shape TheShape in TheShapes)
				Add(TheShape);
		}

		protected override void InsertItem(int index, Shape item)
		{
			base.InsertItem(index, item);
			item.Parent = m_oOwner;
			m_oOwner.Invalidate();
		}
	}
}
