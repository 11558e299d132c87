using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A list of options or option structures inside an option tree (video queues, imported
	/// files, ...). It is stored as a sub-key holding the count and one entry per item, named by
	/// its index. Copying makes new items, so a copy shares no item with its source.
	/// </summary>
	internal class BaseOptionList<T> : Collection<T>, IBaseOption where T : IBaseOption, new()
	{
		private const string COUNT_VALUE_NAME = "Count";
		private IBaseOption m_oParent;

		IBaseOption IBaseOption.Parent
		{
			get { return m_oParent; }
			set { m_oParent = value; }
		}

		public IEnumerable<KeyValuePair<string, IBaseOption>> Children
		{
			get
			{
				var TheChildren = new List<KeyValuePair<string, IBaseOption>>();
				for (int ItemIndex = 0; ItemIndex < Count; ItemIndex++)
				{
					this[ItemIndex].Parent = this;
					TheChildren.Add(new KeyValuePair<string, IBaseOption>(ItemIndex.ToString(CultureInfo.InvariantCulture), this[ItemIndex]));
				}
				return TheChildren;
			}
		}

		/// <summary>
		/// An item added to the list joins the tree at once, so its key options see the others.
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			item.Parent = this;
			BaseOptionStructure.FindOptions<IBaseOption>(item);
		}

		protected override void SetItem(int index, T item)
		{
			base.SetItem(index, item);
			item.Parent = this;
			BaseOptionStructure.FindOptions<IBaseOption>(item);
		}

		public void CopyFrom(IBaseOption Source)
		{
			if (ReferenceEquals(Source, this))
			{
				return;
			}
			var SourceList = (BaseOptionList<T>)Source;
			Clear();
			foreach (T SourceItem in SourceList)
			{
				var NewItem = new T();
				NewItem.CopyFrom(SourceItem);
				Add(NewItem);
			}
		}

		public bool IsEqual(IBaseOption Other)
		{
			var OtherList = Other as BaseOptionList<T>;
			if (OtherList is null || OtherList.Count != Count)
			{
				return false;
			}
			return this.Zip(OtherList, (a, b) => a.IsEqual(b)).All(e => e);
		}

		/// <summary>
		/// A list that was never saved keeps its items; a saved one replaces them.
		/// </summary>
		public void LoadFromRegistry(RegistryKey TheParentKey, string TheName)
		{
			using (RegistryKey TheKey = TheParentKey.OpenSubKey(TheName, false))
			{
				if (TheKey is null)
				{
					return;
				}
				int ItemCount;
				if (!int.TryParse(System.Convert.ToString(TheKey.GetValue(COUNT_VALUE_NAME, "0"), CultureInfo.InvariantCulture), out ItemCount))
				{
					return;
				}
				Clear();
				for (int ItemIndex = 0; ItemIndex < ItemCount; ItemIndex++)
				{
					var NewItem = new T();
					NewItem.LoadFromRegistry(TheKey, ItemIndex.ToString(CultureInfo.InvariantCulture));
					Add(NewItem);
				}
			}
		}

		/// <summary>
		/// The list's key is written anew, so items removed since the last save leave no trace.
		/// </summary>
		public void SaveToRegistry(RegistryKey TheParentKey, string TheName)
		{
			TheParentKey.DeleteSubKeyTree(TheName, false);
			using (RegistryKey TheKey = TheParentKey.CreateSubKey(TheName))
			{
				TheKey.SetValue(COUNT_VALUE_NAME, Count.ToString(CultureInfo.InvariantCulture));
				foreach (var TheChild in Children)
				{
					TheChild.Value.SaveToRegistry(TheKey, TheChild.Key);
				}
			}
		}
	}
}
