using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// Base of every option structure. The options of a structure are its public properties whose
	/// type is an option, a structure or an option list; each is stored under its property name
	/// (a value for a single option, a sub-key for a structure or list). A derived class only
	/// declares its options and creates them in its constructor.
	/// </summary>
	internal abstract class BaseOptionStructure : IBaseOptionStructure
	{
		private static readonly Dictionary<Type, PropertyInfo[]> m_oPropertiesByType = new Dictionary<Type, PropertyInfo[]>();
		private IBaseOption m_oParent;

		IBaseOption IBaseOption.Parent
		{
			get { return m_oParent; }
			set { m_oParent = value; }
		}

		/// <summary>
		/// The option properties of TheType, in declaration order. Looked up once per type.
		/// </summary>
		private static PropertyInfo[] GetOptionProperties(Type TheType)
		{
			lock (m_oPropertiesByType)
			{
				PropertyInfo[] TheProperties;
				if (!m_oPropertiesByType.TryGetValue(TheType, out TheProperties))
				{
					TheProperties = TheType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
						.Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && typeof(IBaseOption).IsAssignableFrom(p.PropertyType))
						.OrderBy(p => p.MetadataToken)
						.ToArray();
					m_oPropertiesByType[TheType] = TheProperties;
				}
				return TheProperties;
			}
		}

		public IEnumerable<KeyValuePair<string, IBaseOption>> Children
		{
			get
			{
				var TheChildren = new List<KeyValuePair<string, IBaseOption>>();
				foreach (PropertyInfo TheProperty in GetOptionProperties(GetType()))
				{
					var TheChild = (IBaseOption)TheProperty.GetValue(this, null);
					if (TheChild is null)
					{
						continue;
					}
					TheChild.Parent = this;
					TheChildren.Add(new KeyValuePair<string, IBaseOption>(TheProperty.Name, TheChild));
				}
				return TheChildren;
			}
		}

		/// <summary>
		/// Makes this structure hold the same values as Source, which must be of the same type.
		/// Options whose value changes raise their ValueChanged event.
		/// </summary>
		public void Copy(IBaseOptionStructure Source)
		{
			CopyFrom(Source);
		}

		public void CopyFrom(IBaseOption Source)
		{
			if (ReferenceEquals(Source, this))
			{
				return;
			}
			if (Source is null || Source.GetType() != GetType())
			{
				throw new ArgumentException("Options can only be copied from a structure of the same type.", nameof(Source));
			}
			var SourceChildren = Source.Children.ToDictionary(c => c.Key, c => c.Value);
			foreach (var TheChild in Children)
			{
				IBaseOption SourceChild;
				if (SourceChildren.TryGetValue(TheChild.Key, out SourceChild))
				{
					TheChild.Value.CopyFrom(SourceChild);
				}
			}
		}

		public bool IsEqual(IBaseOption Other)
		{
			if (Other is null || Other.GetType() != GetType())
			{
				return false;
			}
			var OtherChildren = Other.Children.ToDictionary(c => c.Key, c => c.Value);
			foreach (var TheChild in Children)
			{
				IBaseOption OtherChild;
				if (!OtherChildren.TryGetValue(TheChild.Key, out OtherChild) || !TheChild.Value.IsEqual(OtherChild))
				{
					return false;
				}
			}
			return true;
		}

		public void LoadFromKey(RegistryKey TheKey)
		{
			foreach (var TheChild in Children)
			{
				TheChild.Value.LoadFromRegistry(TheKey, TheChild.Key);
			}
		}

		public void SaveToKey(RegistryKey TheKey)
		{
			foreach (var TheChild in Children)
			{
				TheChild.Value.SaveToRegistry(TheKey, TheChild.Key);
			}
		}

		public void LoadFromRegistry(RegistryKey TheParentKey, string TheName)
		{
			using (RegistryKey TheKey = TheParentKey.OpenSubKey(TheName, false))
			{
				if (TheKey is object)
				{
					LoadFromKey(TheKey);
				}
			}
		}

		public void SaveToRegistry(RegistryKey TheParentKey, string TheName)
		{
			using (RegistryKey TheKey = TheParentKey.CreateSubKey(TheName))
			{
				SaveToKey(TheKey);
			}
		}

		/// <summary>
		/// Every option of type T in the tree below TheRoot (the root included), in tree order.
		/// Listing the tree also links every node to its parent.
		/// </summary>
		public static List<T> FindOptions<T>(IBaseOption TheRoot) where T : class, IBaseOption
		{
			var TheOptions = new List<T>();
			AddOptions(TheRoot, TheOptions);
			return TheOptions;
		}

		private static void AddOptions<T>(IBaseOption TheNode, List<T> TheOptions) where T : class, IBaseOption
		{
			if (TheNode is T)
			{
				TheOptions.Add((T)TheNode);
			}
			foreach (var TheChild in TheNode.Children)
			{
				AddOptions(TheChild.Value, TheOptions);
			}
		}
	}
}
