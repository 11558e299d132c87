using System;
using System.Collections.Generic;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// Binds the slots of a display screen to a penalty list: slot N shows the player number and
	/// the time of the penalty at index N, and shows nothing while the list has no penalty there.
	/// The slots follow the list as penalties are added, moved and removed.
	/// </summary>
	internal class PenaltyListHandler : IDisposable
	{
		private Dictionary<int, StringHandler> m_oPlayerNumberHandlers = new Dictionary<int, StringHandler>();
		private Dictionary<int, TimeHandler> m_oPenaltyTimeHandlers = new Dictionary<int, TimeHandler>();

		private PenaltyList.ExternalController _m_oPenaltyListController;

		private PenaltyList.ExternalController m_oPenaltyListController
		{
			get { return _m_oPenaltyListController; }
			set
			{
				if (_m_oPenaltyListController != null)
				{
					_m_oPenaltyListController.PenaltyAdded -= m_oPenaltyListController_PenaltyAdded;
					_m_oPenaltyListController.PenaltyMoved -= m_oPenaltyListController_PenaltyMoved;
					_m_oPenaltyListController.PenaltyRemoved -= m_oPenaltyListController_PenaltyRemoved;
				}

				_m_oPenaltyListController = value;
				if (_m_oPenaltyListController != null)
				{
					_m_oPenaltyListController.PenaltyAdded += m_oPenaltyListController_PenaltyAdded;
					_m_oPenaltyListController.PenaltyMoved += m_oPenaltyListController_PenaltyMoved;
					_m_oPenaltyListController.PenaltyRemoved += m_oPenaltyListController_PenaltyRemoved;
				}
			}
		}

		public PenaltyListHandler()
		{
		}

		public PenaltyList.ExternalController PenaltyListController
		{
			get { return m_oPenaltyListController; }
			set
			{
				m_oPenaltyListController = value;
				UpdateAllSlots();
			}
		}

		/// <summary>
		/// The handler that shows the player number of slot index.
		/// </summary>
		public StringHandler this[int index]
		{
			get
			{
				StringHandler TheHandler = null;
				m_oPlayerNumberHandlers.TryGetValue(index, out TheHandler);
				return TheHandler;
			}
			set
			{
				m_oPlayerNumberHandlers[index] = value;
				UpdateSlot(index);
			}
		}

		/// <summary>
		/// Sets the handler that shows the penalty time of slot PenaltyIndex.
		/// </summary>
		public void set_PenaltyTimeHandler(int PenaltyIndex, TimeHandler TheHandler)
		{
			m_oPenaltyTimeHandlers[PenaltyIndex] = TheHandler;
			UpdateSlot(PenaltyIndex);
		}

		private void UpdateAllSlots()
		{
			var Slots = new HashSet<int>(m_oPlayerNumberHandlers.Keys);
			Slots.UnionWith(m_oPenaltyTimeHandlers.Keys);
			foreach (int SlotIndex in Slots)
			{
				UpdateSlot(SlotIndex);
			}
		}

		private void UpdateSlot(int SlotIndex)
		{
			Penalty.ExternalController ThePenalty = null;
			if (m_oPenaltyListController != null && m_oPenaltyListController.IsPenaltyIndexValid(SlotIndex))
			{
				ThePenalty = m_oPenaltyListController[SlotIndex];
			}

			StringHandler PlayerNumberHandler = this[SlotIndex];
			if (PlayerNumberHandler != null)
			{
				PlayerNumberHandler.Source = ThePenalty?.PlayerNumberFormatted;
				PlayerNumberHandler.Controller = ThePenalty?.PlayerNumberController;
			}

			TimeHandler PenaltyTimeHandler = null;
			if (m_oPenaltyTimeHandlers.TryGetValue(SlotIndex, out PenaltyTimeHandler) && PenaltyTimeHandler != null)
			{
				PenaltyTimeHandler.Source = ThePenalty?.PenaltyTimeFormatted;
				PenaltyTimeHandler.Controller = ThePenalty?.PenaltyTimeController;
			}
		}

		private void m_oPenaltyListController_PenaltyAdded(object sender, PenaltyList.ExternalController.PenaltyAddedEventArgs e)
		{
			UpdateAllSlots();
		}

		private void m_oPenaltyListController_PenaltyMoved(object sender, PenaltyList.ExternalController.PenaltyMovedEventArgs e)
		{
			UpdateAllSlots();
		}

		private void m_oPenaltyListController_PenaltyRemoved(object sender, PenaltyList.ExternalController.PenaltyRemovedEventArgs e)
		{
			UpdateAllSlots();
		}

		/// <summary>
		/// Stops following the list. The slot handlers belong to the screen, which disposes them.
		/// </summary>
		public void Dispose()
		{
			m_oPenaltyListController = null;
			m_oPlayerNumberHandlers.Clear();
			m_oPenaltyTimeHandlers.Clear();
		}
	}
}
