using System.Collections.Generic;

namespace GALRARIX.LED
{
	/// <summary>
	/// Digits that show a number (a score, shots, the period, a player number). MaxValue sets how
	/// many digits there are; the Text is shown right-aligned in them.
	/// </summary>
	class LEDNumber : LEDDisplay
	{
		private long m_MaxValue = 99;

		/// <summary>The largest number shown: its digit count is the number of digits.</summary>
		public long MaxValue
		{
			get { return m_MaxValue; }
			set { m_MaxValue = value; Invalidate(); }
		}

		protected override List<CellKindEnum> GetCells()
		{
			List<CellKindEnum> Cells = new List<CellKindEnum>();
			AddDigitCells(Cells, m_MaxValue);
			return Cells;
		}

		internal override string GetDisplayCharacters()
		{
			return AlignRight(Text ?? "", GetCells().Count);
		}
	}
}
