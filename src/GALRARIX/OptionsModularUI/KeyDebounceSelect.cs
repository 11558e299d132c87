using System.ComponentModel;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Edits the key debounce options (how repeated key presses are ignored).
	/// </summary>
	internal class KeyDebounceSelect : UserControl
	{
		private readonly OptionStructureEditor m_oEditor = new OptionStructureEditor();
		private IBaseOptionStructure m_oOptions;

		public KeyDebounceSelect()
		{
			Controls.Add(m_oEditor);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IBaseOptionStructure Options
		{
			get
			{
				return m_oOptions;
			}
			set
			{
				m_oOptions = value;
				m_oEditor.ShowOptions(value);
			}
		}
	}
}
