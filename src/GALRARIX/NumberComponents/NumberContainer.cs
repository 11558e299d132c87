using System;

namespace GALRARIX.NumberComponents
{
	/// <summary>
	/// A number of game state (score, shots on goal, fouls, period), kept between 0 and Max, or
	/// empty. The owner sets Value directly; other parts of the program go through the external
	/// controller, whose set, change and clear requests the owner may cancel or alter in the
	/// External* events.
	/// </summary>
	internal class NumberContainer : INumberSource
	{
		public delegate void ExternalChangeValueEventHandler(NumberContainer sender, ref long TheChangeAmount, ref bool Cancel);
		public delegate void ExternalClearValueEventHandler(NumberContainer sender, ref bool Cancel);
		public delegate void ExternalSetValueEventHandler(NumberContainer sender, ref long TheValue, ref bool Cancel);
		public delegate void ValueChangingEventHandler(NumberContainer sender, ValueChangingEventArgs e);

		public event ExternalChangeValueEventHandler ExternalChangeValue;
		public event ExternalClearValueEventHandler ExternalClearValue;
		public event ExternalSetValueEventHandler ExternalSetValue;

		/// <summary>
		/// Raised before every change, with the old and the new state.
		/// </summary>
		public event ValueChangingEventHandler ValueChanging;

		public event INumberSource.ValueChangedEventHandler ValueChanged;

		private long m_lValue;
		private bool m_IsEmpty;
		private long m_lMax = long.MaxValue;
		private ExternalController m_oExternalController;

		public long Value
		{
			get { return m_lValue; }
			set { SetState(false, value); }
		}

		public bool IsEmpty
		{
			get { return m_IsEmpty; }
		}

		/// <summary>
		/// The highest value; a lower Max brings a higher value down to it.
		/// </summary>
		public long Max
		{
			get { return m_lMax; }
			set
			{
				m_lMax = value;
				if (!m_IsEmpty && m_lValue > m_lMax)
				{
					SetState(false, m_lMax);
				}
			}
		}

		public ExternalController GetExternalController()
		{
			if (m_oExternalController == null)
			{
				m_oExternalController = new ExternalController(this);
			}

			return m_oExternalController;
		}

		private void SetState(bool TheIsEmpty, long TheValue)
		{
			if (TheIsEmpty)
			{
				TheValue = 0L;
			}
			else
			{
				TheValue = Math.Max(0L, Math.Min(m_lMax, TheValue));
			}

			if (TheIsEmpty == m_IsEmpty && TheValue == m_lValue)
			{
				return;
			}

			var OldState = new EventArgsState(m_IsEmpty, m_lValue);
			var NewState = new EventArgsState(TheIsEmpty, TheValue);
			ValueChanging?.Invoke(this, new ValueChangingEventArgs(OldState, NewState));
			m_IsEmpty = TheIsEmpty;
			m_lValue = TheValue;
			ValueChanged?.Invoke(this, new ValueChangedEventArgs(NewState));
		}

		/// <summary>
		/// Changes the number on behalf of another part of the program (screens, web remote, API).
		/// </summary>
		public class ExternalController : INumberSource
		{
			private NumberContainer m_oContainer;

			internal ExternalController(NumberContainer TheContainer)
			{
				m_oContainer = TheContainer;
			}

			public event INumberSource.ValueChangedEventHandler ValueChanged
			{
				add { m_oContainer.ValueChanged += value; }
				remove { m_oContainer.ValueChanged -= value; }
			}

			public long Value
			{
				get { return m_oContainer.Value; }
			}

			public bool IsEmpty
			{
				get { return m_oContainer.IsEmpty; }
			}

			public void SetValue(long TheValue)
			{
				bool Cancel = false;
				m_oContainer.ExternalSetValue?.Invoke(m_oContainer, ref TheValue, ref Cancel);
				if (!Cancel)
				{
					m_oContainer.SetState(false, TheValue);
				}
			}

			/// <summary>
			/// Adds TheChangeAmount (negative to subtract); an empty number counts from 0.
			/// </summary>
			public void ChangeValue(long TheChangeAmount)
			{
				bool Cancel = false;
				m_oContainer.ExternalChangeValue?.Invoke(m_oContainer, ref TheChangeAmount, ref Cancel);
				if (!Cancel)
				{
					m_oContainer.SetState(false, m_oContainer.Value + TheChangeAmount);
				}
			}

			public void ClearValue()
			{
				bool Cancel = false;
				m_oContainer.ExternalClearValue?.Invoke(m_oContainer, ref Cancel);
				if (!Cancel)
				{
					m_oContainer.SetState(true, 0L);
				}
			}
		}

		public class EventArgsState
		{
			private bool m_IsEmpty;
			private long m_lValue;

			public EventArgsState(bool TheIsEmpty, long TheValue)
			{
				m_IsEmpty = TheIsEmpty;
				m_lValue = TheValue;
			}

			public bool IsEmpty
			{
				get { return m_IsEmpty; }
			}

			public long Value
			{
				get { return m_lValue; }
			}
		}

		public class ValueChangedEventArgs : EventArgs
		{
			private EventArgsState m_oNewState;

			public ValueChangedEventArgs(EventArgsState TheNewState)
			{
				m_oNewState = TheNewState;
			}

			public EventArgsState NewState
			{
				get { return m_oNewState; }
			}
		}

		public class ValueChangingEventArgs : EventArgs
		{
			private EventArgsState m_oOldState;
			private EventArgsState m_oNewState;

			public ValueChangingEventArgs(EventArgsState TheOldState, EventArgsState TheNewState)
			{
				m_oOldState = TheOldState;
				m_oNewState = TheNewState;
			}

			public EventArgsState OldState
			{
				get { return m_oOldState; }
			}

			public EventArgsState NewState
			{
				get { return m_oNewState; }
			}
		}
	}
}
