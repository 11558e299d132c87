using System;
using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
	/// <summary>
	/// Holds one option per source and follows an enumeration value that says which source is
	/// current; whenever it changes, the option of the new source is passed to the callback.
	/// </summary>
	internal class SourceSelector<TEnum, TOption>
	{
		private Action<TOption> m_oSetSource;
		private Dictionary<TEnum, TOption> m_oSources = new Dictionary<TEnum, TOption>();
		private ReadOnlyGeneric<TEnum> m_oCurrentSourceSource;

		public SourceSelector(Action<TOption> TheSetSource)
		{
			m_oSetSource = TheSetSource;
		}

		public void CreateSource(TEnum Source, TOption SourceOption)
		{
			m_oSources[Source] = SourceOption;
		}

		public ReadOnlyGeneric<TEnum> CurrentSourceSource
		{
			get { return m_oCurrentSourceSource; }
			set
			{
				if (m_oCurrentSourceSource != null)
				{
					m_oCurrentSourceSource.DataChanged -= m_oCurrentSourceSource_DataChanged;
				}

				m_oCurrentSourceSource = value;
				if (m_oCurrentSourceSource != null)
				{
					m_oCurrentSourceSource.DataChanged += m_oCurrentSourceSource_DataChanged;
					ApplyCurrentSource();
				}
			}
		}

		public TEnum CurrentSource
		{
			get
			{
				if (m_oCurrentSourceSource == null)
				{
					return default(TEnum);
				}

				return m_oCurrentSourceSource.Data;
			}
		}

		private void m_oCurrentSourceSource_DataChanged(ISourceGeneric<TEnum> sender, TEnum NewData)
		{
			ApplyCurrentSource();
		}

		private void ApplyCurrentSource()
		{
			TOption TheOption;
			if (m_oSources.TryGetValue(CurrentSource, out TheOption))
			{
				m_oSetSource(TheOption);
			}
		}

		public void Dispose()
		{
			CurrentSourceSource = null;
		}
	}
}
