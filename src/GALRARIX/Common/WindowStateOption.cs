/*
 * Groups the window settings of one screen as option values: two flags for maximized and full
 * screen, and four integers for the normal window's left, top, width and height. Every field is
 * readonly and exposed only by a getter, so callers change the values held inside them and never
 * replace the option objects themselves.
 */
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
	/// <summary>
	/// The state of a screen's window: its normal bounds, and whether it is maximized or full
	/// screen.
	/// </summary>
	class WindowStateOption : BaseOptionStructure
	{
		private readonly BooleanOption m_oFullScreen = new BooleanOption();
		private readonly BooleanOption m_oMaximized = new BooleanOption();
		private readonly BaseOptionValue<int> m_oWindowLeft = new BaseOptionValue<int>();
		private readonly BaseOptionValue<int> m_oWindowTop = new BaseOptionValue<int>();
		private readonly BaseOptionValue<int> m_oWindowWidth = new BaseOptionValue<int>();
		private readonly BaseOptionValue<int> m_oWindowHeight = new BaseOptionValue<int>();

		public BooleanOption FullScreen
		{
			get { return m_oFullScreen; }
		}

		public BooleanOption Maximized
		{
			get { return m_oMaximized; }
		}

		public BaseOptionValue<int> WindowLeft
		{
			get { return m_oWindowLeft; }
		}

		public BaseOptionValue<int> WindowTop
		{
			get { return m_oWindowTop; }
		}

		public BaseOptionValue<int> WindowWidth
		{
			get { return m_oWindowWidth; }
		}

		public BaseOptionValue<int> WindowHeight
		{
			get { return m_oWindowHeight; }
		}
	}
}
