using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
	/// <summary>
	/// A read-only view of a source. The source it follows can be swapped; DataChanged is raised
	/// when the data seen through the view changes, whether by the source or by the swap.
	/// </summary>
	internal class ReadOnlyGeneric<T> : ISourceGeneric<T>
	{
		public event ISourceGeneric<T>.DataChangedEventHandler DataChanged;

		private ISourceGeneric<T> m_oSource;

		public ReadOnlyGeneric()
		{
		}

		public ReadOnlyGeneric(ISourceGeneric<T> TheSource)
		{
			SetSource(TheSource);
		}

		public T Data
		{
			get
			{
				if (m_oSource == null)
				{
					return default(T);
				}

				return m_oSource.Data;
			}
		}

		protected ISourceGeneric<T> GetSource()
		{
			return m_oSource;
		}

		protected void SetSource(ISourceGeneric<T> TheSource)
		{
			if (ReferenceEquals(m_oSource, TheSource))
			{
				return;
			}

			T OldData = Data;
			if (m_oSource != null)
			{
				m_oSource.DataChanged -= m_oSource_DataChanged;
			}

			m_oSource = TheSource;
			if (m_oSource != null)
			{
				m_oSource.DataChanged += m_oSource_DataChanged;
			}

			T NewData = Data;
			if (!EqualityComparer<T>.Default.Equals(OldData, NewData))
			{
				DataChanged?.Invoke(this, NewData);
			}
		}

		private void m_oSource_DataChanged(ISourceGeneric<T> sender, T NewData)
		{
			DataChanged?.Invoke(this, NewData);
		}
	}
}
