using System.ComponentModel;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Edits the data output options (whether the scoreboard's data is sent, and where to).
	/// </summary>
	internal class DataOutputSelect : UserControl
	{
		private readonly OptionStructureEditor m_oEditor = new OptionStructureEditor();
		private IBaseOptionStructure m_oOptions;

		public DataOutputSelect()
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
