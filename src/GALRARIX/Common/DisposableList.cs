using System;
using System.Collections.Generic;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
	/// <summary>
	/// Option syncs (and the like) that end together when the list is disposed.
	/// </summary>
	class DisposableList : IDisposable
	{
		private readonly List<object> m_oItems = new List<object>();

		public void Add<T>(OneWaySyncValueGeneric<T> TheSync)
		{
			m_oItems.Add(TheSync);
		}

		/// <summary>Disposes every item, then empties the list.</summary>
		public void Dispose()
		{
			foreach (object Item in m_oItems)
			{
				IDisposable DisposableItem = Item as IDisposable;
				if (DisposableItem != null)
					DisposableItem.Dispose();
			}

			m_oItems.Clear();
		}
	}
}
