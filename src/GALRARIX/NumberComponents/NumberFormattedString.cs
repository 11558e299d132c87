using GALRARIX.StringComponents;

namespace GALRARIX.NumberComponents
{
	/// <summary>
	/// The text of a number, kept up to date as the number changes: empty for an empty number,
	/// otherwise the formatter's text (plain digits when there is no formatter).
	/// </summary>
	internal class NumberFormattedString : StringValue
	{
		private INumberSource m_oSource;
		private INumberFormatter m_oFormatter;

		public NumberFormattedString(INumberSource TheSource, INumberFormatter TheFormatter)
		{
			m_oSource = TheSource;
			m_oFormatter = TheFormatter;
			m_oSource.ValueChanged += m_oSource_ValueChanged;
			Refresh();
		}

		public INumberFormatter Formatter
		{
			get { return m_oFormatter; }
			set
			{
				m_oFormatter = value;
				Refresh();
			}
		}

		private void m_oSource_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
		{
			Refresh();
		}

		private void Refresh()
		{
			if (m_oSource.IsEmpty)
			{
				Value = "";
			}
			else if (m_oFormatter == null)
			{
				Value = m_oSource.Value.ToString();
			}
			else
			{
				Value = m_oFormatter.FormatNumber(m_oSource.Value);
			}
		}
	}
}
