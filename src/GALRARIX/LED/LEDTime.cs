using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace GALRARIX.LED
{
	/// <summary>
	/// Digits that show a time such as 12:34, in parts divided by separators. Parts holds the
	/// largest value of each part (19 and 99 give a narrow tens digit, a full digit, a separator and
	/// two full digits).
	/// </summary>
	class LEDTime : LEDDisplay
	{
		/// <summary>How the Text is put into the digits.</summary>
		public enum TextModeEnum
		{
			/// <summary>The Text is read as parts divided by ':' or '.', and each part is right-aligned in its digits (decimals after a '.' left-aligned).</summary>
			Interpreted,
			/// <summary>The characters are shown as they come, aligned right; a separator cell shows a ':' or '.' of the Text, or swallows a space.</summary>
			Raw
		}

		private long[] m_Parts = new long[] { 99, 99 };
		private Color m_SeparatorColor = Color.Red;
		private bool m_ShowSeparators = true;
		private int m_PaddingSeparator;
		private TextModeEnum m_TextMode = TextModeEnum.Interpreted;

		/// <summary>The largest value of each part, from the left.</summary>
		public long[] Parts
		{
			get { return m_Parts; }
			set { m_Parts = value ?? new long[0]; Invalidate(); }
		}

		public Color SeparatorColor
		{
			get { return m_SeparatorColor; }
			set { m_SeparatorColor = value; Invalidate(); }
		}

		/// <summary>When off, the separators stay dark whatever the Text holds.</summary>
		public bool ShowSeparators
		{
			get { return m_ShowSeparators; }
			set { m_ShowSeparators = value; Invalidate(); }
		}

		/// <summary>Room on each side of a separator.</summary>
		public int PaddingSeparator
		{
			get { return m_PaddingSeparator; }
			set { m_PaddingSeparator = value; Invalidate(); }
		}

		public TextModeEnum TextMode
		{
			get { return m_TextMode; }
			set { m_TextMode = value; Invalidate(); }
		}

		protected override int SeparatorPadding
		{
			get { return m_PaddingSeparator; }
		}

		protected override Color SeparatorDrawColor
		{
			get { return m_SeparatorColor; }
		}

		protected override List<CellKindEnum> GetCells()
		{
			List<CellKindEnum> Cells = new List<CellKindEnum>();
			for (int Index = 0; Index < m_Parts.Length; Index++)
			{
				if (Index > 0)
					Cells.Add(CellKindEnum.Separator);
				AddDigitCells(Cells, m_Parts[Index]);
			}

			return Cells;
		}

		private static bool IsSeparator(char TheCharacter)
		{
			return TheCharacter == ':' || TheCharacter == '.';
		}

		internal override string GetDisplayCharacters()
		{
			List<CellKindEnum> Cells = GetCells();
			string TheText = Text ?? "";
			char[] Shown = new char[Cells.Count];
			if (m_TextMode == TextModeEnum.Raw)
			{
				int TextIndex = TheText.Length - 1;
				for (int Index = Cells.Count - 1; Index >= 0; Index--)
				{
					char Character = TextIndex >= 0 ? TheText[TextIndex] : ' ';
					if (Cells[Index] != CellKindEnum.Separator)
					{
						Shown[Index] = Character;
						TextIndex--;
					}
					else if (IsSeparator(Character) || Character == ' ')
					{
						Shown[Index] = Character;
						TextIndex--;
					}
					else
					{
						Shown[Index] = ' ';
					}
				}
			}
			else
			{
				// The parts of the Text and the separators between them.
				List<string> TextParts = new List<string>();
				List<char> TextSeparators = new List<char>();
				StringBuilder Part = new StringBuilder();
				foreach (char Character in TheText)
				{
					if (IsSeparator(Character))
					{
						TextParts.Add(Part.ToString());
						TextSeparators.Add(Character);
						Part.Clear();
					}
					else
					{
						Part.Append(Character);
					}
				}

				TextParts.Add(Part.ToString());
				// Fewer parts than the digits have fill the parts on the right.
				while (TextParts.Count < m_Parts.Length)
				{
					TextParts.Insert(0, "");
					TextSeparators.Insert(0, ' ');
				}

				int Offset = TextParts.Count - m_Parts.Length;
				int CellIndex = 0;
				for (int PartIndex = 0; PartIndex < m_Parts.Length; PartIndex++)
				{
					if (PartIndex > 0)
						Shown[CellIndex++] = TextSeparators[Offset + PartIndex - 1];
					int DigitCount = 0;
					while (CellIndex + DigitCount < Cells.Count && Cells[CellIndex + DigitCount] != CellKindEnum.Separator)
						DigitCount++;
					// Decimals (a part after a '.') are read from the left, whole numbers from the right.
					string PartText = TextParts[Offset + PartIndex].Trim();
					string Digits;
					if (PartIndex > 0 && TextSeparators[Offset + PartIndex - 1] == '.')
						Digits = PartText.Length > DigitCount ? PartText.Substring(0, DigitCount) : PartText.PadRight(DigitCount);
					else
						Digits = AlignRight(PartText, DigitCount);
					Digits.CopyTo(0, Shown, CellIndex, DigitCount);
					CellIndex += DigitCount;
				}
			}

			if (!m_ShowSeparators)
			{
				for (int Index = 0; Index < Cells.Count; Index++)
				{
					if (Cells[Index] == CellKindEnum.Separator)
						Shown[Index] = ' ';
				}
			}

			return new string(Shown);
		}
	}
}
