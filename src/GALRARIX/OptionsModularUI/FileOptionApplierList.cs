using System;
using System.Collections.Generic;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// The file option appliers of a screen, stopped together when the screen closes.
	/// </summary>
	internal class FileOptionApplierList : IDisposable
	{
		private readonly List<FileOptionApplier> m_oAppliers = new List<FileOptionApplier>();

		public FileOptionApplierList()
		{
		}

		public void Add(FileOptionApplier TheApplier)
		{
			m_oAppliers.Add(TheApplier);
		}

		public void Dispose()
		{
			foreach (FileOptionApplier TheApplier in m_oAppliers)
			{
				TheApplier.Dispose();
			}
			m_oAppliers.Clear();
		}
	}
}
