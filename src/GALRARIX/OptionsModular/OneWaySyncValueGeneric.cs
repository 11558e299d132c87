using System;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// Copies every change of a source option to a destination option, never back. Dispose ends
	/// the syncing.
	/// </summary>
	internal class OneWaySyncValueGeneric<T> : IDisposable
	{
		private BaseOptionValue<T> m_oSource;
		private BaseOptionValue<T> m_oDestination;

		public OneWaySyncValueGeneric(BaseOptionValue<T> TheSource, BaseOptionValue<T> TheDestination)
		{
			m_oSource = TheSource;
			m_oDestination = TheDestination;
			m_oSource.ValueChanged += m_oSource_ValueChanged;
		}

		private void m_oSource_ValueChanged(BaseOptionValue<T> sender, T NewValue)
		{
			m_oDestination.Value = NewValue;
		}

		public void Dispose()
		{
			if (m_oSource is object)
			{
				m_oSource.ValueChanged -= m_oSource_ValueChanged;
			}
			m_oSource = null;
			m_oDestination = null;
		}
	}
}
