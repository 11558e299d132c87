using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
	/// <summary>
	/// What a ContentDisplay shows: the message (the scoreboard title).
	/// </summary>
	class ContentDisplayOptions : BaseOptionStructure
	{
		private readonly StringOption m_oMessage = new StringOption();

		public StringOption Message
		{
			get { return m_oMessage; }
		}
	}
}
