using System.Collections.Generic;
using System.Text;

namespace GALRARIX.Sportzcast
{
    /// <summary>
    /// One record of scoreboard data for a data receiver: a sport code followed by fixed-width
    /// fields in a set order, ended by CR LF. The sport's class declares the fields and sets them.
    /// Text fields are left-aligned and numbers right-aligned, padded with spaces and cut to
    /// their width; a field never set is all spaces.
    /// </summary>
    internal class SportzcastScoreboardData
    {
        private readonly string m_sSportCode;
        private readonly List<FieldInfo> m_oFields = new List<FieldInfo>();
        private readonly Dictionary<string, string> m_oValues = new Dictionary<string, string>();

        private class FieldInfo
        {
            public string Name;
            public int Width;
            public bool AlignRight;
        }

        protected SportzcastScoreboardData(string TheSportCode)
        {
            m_sSportCode = TheSportCode;
        }

        /// <summary>
        /// Declares the next field of the record.
        /// </summary>
        protected void AddField(string TheName, int TheWidth, bool TheAlignRight)
        {
            m_oFields.Add(new FieldInfo { Name = TheName, Width = TheWidth, AlignRight = TheAlignRight });
        }

        protected void SetField(string TheName, string TheValue)
        {
            m_oValues[TheName] = TheValue ?? "";
        }

        protected void SetFlag(string TheName, bool TheValue)
        {
            SetField(TheName, TheValue ? "1" : "0");
        }

        /// <summary>
        /// The record as it is sent.
        /// </summary>
        public string GetText()
        {
            var Text = new StringBuilder(m_sSportCode);
            foreach (FieldInfo TheField in m_oFields)
            {
                string Value;
                if (!m_oValues.TryGetValue(TheField.Name, out Value))
                {
                    Value = "";
                }

                Value = Value.Trim();
                if (Value.Length > TheField.Width)
                {
                    // Numbers keep their last digits, texts their beginning.
                    Value = TheField.AlignRight ? Value.Substring(Value.Length - TheField.Width) : Value.Substring(0, TheField.Width);
                }

                Text.Append(TheField.AlignRight ? Value.PadLeft(TheField.Width) : Value.PadRight(TheField.Width));
            }

            Text.Append("\r\n");
            return Text.ToString();
        }

        public byte[] GetBytes()
        {
            return Encoding.ASCII.GetBytes(GetText());
        }
    }
}
