namespace GALRARIX.ScoreboardComponentsGeneric
{
	/// <summary>
	/// Lets a screen hook one handler that survives a change of source: DataChanged is raised
	/// when the watched source changes and once when a source is set, so the screen shows it at
	/// once.
	/// </summary>
	internal class SourceGenericWatcher<T>
	{
		public delegate void DataChangedEventHandler(SourceGenericWatcher<T> sender, T NewData);

		public event DataChangedEventHandler DataChanged;

		private ReadOnlyGeneric<T> m_oSource;

		public SourceGenericWatcher()
		{
		}

		public ReadOnlyGeneric<T> Source
		{
			get { return m_oSource; }
			set
			{
				if (m_oSource != null)
				{
					m_oSource.DataChanged -= m_oSource_DataChanged;
				}

				m_oSource = value;
				if (m_oSource != null)
				{
					m_oSource.DataChanged += m_oSource_DataChanged;
					DataChanged?.Invoke(this, m_oSource.Data);
				}
			}
		}

		private void m_oSource_DataChanged(ISourceGeneric<T> sender, T NewData)
		{
			DataChanged?.Invoke(this, NewData);
		}

		public void Dispose()
		{
			Source = null;
		}
	}
}
