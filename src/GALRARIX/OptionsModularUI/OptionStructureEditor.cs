using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Edits the single options of an option structure, one row each, labelled with the
	/// option's name in words: a check box for an on/off option, a text box for a text, a number
	/// box for a whole number and a time box for a time. Other options are not shown.
	/// </summary>
	internal class OptionStructureEditor : FlowLayoutPanel
	{
		private const int LABEL_WIDTH = 130;
		private GenericBindingList<IDisposable> m_oBindings = new GenericBindingList<IDisposable>();
		private CheckboxBindingList m_oCheckboxBindings = new CheckboxBindingList();
		private StringBindingList m_oStringBindings = new StringBindingList();

		public OptionStructureEditor()
		{
			FlowDirection = FlowDirection.TopDown;
			WrapContents = false;
			Dock = DockStyle.Fill;
			AutoScroll = true;
		}

		internal static string NameInWords(string TheName)
		{
			string TheWords = Regex.Replace(TheName, "(?<=[a-z0-9])(?=[A-Z])", " ").ToLowerInvariant();
			return char.ToUpperInvariant(TheWords[0]) + TheWords.Substring(1) + ":";
		}

		/// <summary>
		/// Shows the options of TheOptions (none for null), ending the bindings of the ones shown
		/// before.
		/// </summary>
		public void ShowOptions(IBaseOptionStructure TheOptions)
		{
			m_oBindings.Dispose();
			m_oCheckboxBindings.Dispose();
			m_oStringBindings.Dispose();
			Controls.Clear();
			if (TheOptions is null)
			{
				return;
			}
			foreach (var TheChild in TheOptions.Children)
			{
				string TheLabel = NameInWords(TheChild.Key);
				if (TheChild.Value is BooleanOption)
				{
					var TheCheckBox = new CheckBox { Text = TheLabel.TrimEnd(':'), AutoSize = true };
					Controls.Add(TheCheckBox);
					m_oCheckboxBindings.Add(TheCheckBox, (BooleanOption)TheChild.Value);
				}
				else if (TheChild.Value is StringOption)
				{
					var TheTextSelect = new TextSelect { TextLabel = TheLabel, LabelWidth = LABEL_WIDTH, BoxWidth = 150, Width = LABEL_WIDTH + 160, Height = 24 };
					Controls.Add(TheTextSelect);
					m_oStringBindings.Add(TheTextSelect, (StringOption)TheChild.Value);
				}
				else if (TheChild.Value is BaseOptionValue<int> || TheChild.Value is BaseOptionValue<long>)
				{
					var TheLabelControl = new Label { Text = TheLabel, Width = LABEL_WIDTH, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
					var TheNumberSelect = new NumberSelect { Minimum = 0, Maximum = 99999, BoxWidth = 70, Width = 100, Height = 24 };
					var TheRow = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
					TheRow.Controls.Add(TheLabelControl);
					TheRow.Controls.Add(TheNumberSelect);
					Controls.Add(TheRow);
					if (TheChild.Value is BaseOptionValue<int>)
					{
						m_oBindings.Add(TheNumberSelect, (BaseOptionValue<int>)TheChild.Value);
					}
					else
					{
						m_oBindings.Add(TheNumberSelect, (BaseOptionValue<long>)TheChild.Value);
					}
				}
				else if (TheChild.Value is BaseOptionValue<TimeSpan>)
				{
					var TheTimeSelect = new TimeSelect2 { TimeLabel = TheLabel, LabelWidth = LABEL_WIDTH, MaxMinutes = 99, MaxSeconds = 59.99m, SecondsDecimals = 2, BoxWidthSeconds = 50, Width = LABEL_WIDTH + 120, Height = 24 };
					Controls.Add(TheTimeSelect);
					m_oBindings.Add(TheTimeSelect, (BaseOptionValue<TimeSpan>)TheChild.Value);
				}
			}
		}
	}
}
