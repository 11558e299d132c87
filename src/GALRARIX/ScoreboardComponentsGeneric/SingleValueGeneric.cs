using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
	/// <summary>
	/// One value of game state. The owner sets Value directly; other parts of the program change
	/// it through the external controller, whose requests the owner may cancel or alter in
	/// ExternalSetValue. DataChanged is raised only when the value really changes.
	/// </summary>
	internal class SingleValueGeneric<T> : ISourceGeneric<T>
	{
		public delegate void ExternalSetValueEventHandler(SingleValueGeneric<T> sender, ref T TheValue, ref bool Cancel);

		public event ExternalSetValueEventHandler ExternalSetValue;

		private ISourceGeneric<T>.DataChangedEventHandler DataChangedEvent;

		event ISourceGeneric<T>.DataChangedEventHandler ISourceGeneric<T>.DataChanged
		{
			add { DataChangedEvent += value; }
			remove { DataChangedEvent -= value; }
		}

		private T m_oValue;
		private ReadOnlyGeneric<T> m_oReadOnly;
		private ExternalController m_oExternalController;

		public SingleValueGeneric()
		{
		}

		public SingleValueGeneric(T TheValue)
		{
			m_oValue = TheValue;
		}

		public T Value
		{
			get { return m_oValue; }
			set
			{
				if (EqualityComparer<T>.Default.Equals(m_oValue, value))
				{
					return;
				}

				m_oValue = value;
				DataChangedEvent?.Invoke(this, value);
			}
		}

		public T Data
		{
			get { return m_oValue; }
		}

		/// <summary>
		/// The same read-only view is handed out every time, so handlers hooked on it stay valid.
		/// </summary>
		public ReadOnlyGeneric<T> AsReadOnly()
		{
			if (m_oReadOnly == null)
			{
				m_oReadOnly = CreateReadOnly();
			}

			return m_oReadOnly;
		}

		protected virtual ReadOnlyGeneric<T> CreateReadOnly()
		{
			return new ReadOnlyGeneric<T>(this);
		}

		public ExternalController GetExternalController()
		{
			if (m_oExternalController == null)
			{
				m_oExternalController = new ExternalController(this);
			}

			return m_oExternalController;
		}

		/// <summary>
		/// Changes the value on behalf of another part of the program, unless the owner cancels.
		/// </summary>
		public class ExternalController
		{
			private SingleValueGeneric<T> m_oOwner;

			internal ExternalController(SingleValueGeneric<T> TheOwner)
			{
				m_oOwner = TheOwner;
			}

			public T Value
			{
				get { return m_oOwner.Value; }
			}

			public void SetValue(T TheValue)
			{
				bool Cancel = false;
				m_oOwner.ExternalSetValue?.Invoke(m_oOwner, ref TheValue, ref Cancel);
				if (Cancel)
				{
					return;
				}

				m_oOwner.Value = TheValue;
			}
		}
	}
}
