using System.Collections.Generic;
using GALRARIX.OptionsModular;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// The option that holds the common penalty lengths the operator picks from when adding a
	/// penalty.
	/// </summary>
	internal class CommonPenaltyLengthOption
	{
		private List<CommonPenaltyLengthOptionListItem> m_oPenaltyLengths = new List<CommonPenaltyLengthOptionListItem>();

		public CommonPenaltyLengthOption()
		{
		}

		public List<CommonPenaltyLengthOptionListItem> PenaltyLengths
		{
			get { return m_oPenaltyLengths; }
			set { m_oPenaltyLengths = value; }
		}
	}
}
