using System;
using GALRARIX.OptionsModular;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// One common penalty length.
	/// </summary>
	internal class CommonPenaltyLengthOptionListItem
	{
		private BaseOptionValue<TimeSpan> m_oPenaltyLength = new BaseOptionValue<TimeSpan>();

		public CommonPenaltyLengthOptionListItem()
		{
		}

		public BaseOptionValue<TimeSpan> PenaltyLength
		{
			get { return m_oPenaltyLength; }
			set { m_oPenaltyLength = value; }
		}
	}
}
