using GALRARIX.OptionsModular;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// The option that holds the common penalty lengths the operator picks from when adding a
	/// penalty.
	/// </summary>
	internal class CommonPenaltyLengthOption : BaseOptionStructure
	{
		private readonly BaseOptionList<CommonPenaltyLengthOptionListItem> m_oPenaltyLengths = new BaseOptionList<CommonPenaltyLengthOptionListItem>();

		public CommonPenaltyLengthOption()
		{
		}

		public BaseOptionList<CommonPenaltyLengthOptionListItem> PenaltyLengths
		{
			get { return m_oPenaltyLengths; }
		}
	}
}
