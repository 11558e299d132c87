/*
 * Holds one length as a TimeSpan option that starts at two minutes; CommonPenaltyLengthSelect adds
 * one of these for each length.
 */
using System;
using GALRARIX.OptionsModular;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// One common penalty length.
	/// </summary>
	internal class CommonPenaltyLengthOptionListItem : BaseOptionStructure
	{
		private readonly BaseOptionValue<TimeSpan> m_oPenaltyLength = new BaseOptionValue<TimeSpan>(TimeSpan.FromMinutes(2.0));

		public CommonPenaltyLengthOptionListItem()
		{
		}

		public BaseOptionValue<TimeSpan> PenaltyLength
		{
			get { return m_oPenaltyLength; }
		}
	}
}
