using System;
using System.Collections.Generic;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Binds sound selects to sound file options (see FileBindingList for the import); the
	/// select's default button puts the option back to its default sound.
	/// </summary>
	internal class SoundBindingList : FileBindingList
	{
		private readonly List<Tuple<SoundSelect, EventHandler>> m_oDefaultHandlers = new List<Tuple<SoundSelect, EventHandler>>();

		public SoundBindingList()
		{
		}

		public void Add(SoundSelect TheControl, FileOption TheOption)
		{
			Add(new ControlBinding<string>(TheOption, () => TheControl.Sound, v => TheControl.Sound = v, h => TheControl.SoundChanged += h, h => TheControl.SoundChanged -= h, ApplyFile));
			EventHandler DefaultHandler = (s, e) => TheOption.SetToDefault();
			TheControl.DefaultButtonClicked += DefaultHandler;
			m_oDefaultHandlers.Add(Tuple.Create(TheControl, DefaultHandler));
		}

		public override void Dispose()
		{
			foreach (var TheHandler in m_oDefaultHandlers)
			{
				TheHandler.Item1.DefaultButtonClicked -= TheHandler.Item2;
			}
			m_oDefaultHandlers.Clear();
			base.Dispose();
		}
	}
}
