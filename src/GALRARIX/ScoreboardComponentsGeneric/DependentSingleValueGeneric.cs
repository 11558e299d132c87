namespace GALRARIX.ScoreboardComponentsGeneric
{
	/// <summary>
	/// A value computed by its owner from other values. Update() (called by the owner, or by a
	/// dependency added with AddDependency when its data changes) raises UpdateNeeded, and the
	/// owner's handler sets Value from the values it depends on.
	/// </summary>
	internal class DependentSingleValueGeneric<T> : SingleValueGeneric<T>
	{
		public delegate void UpdateNeededEventHandler(DependentSingleValueGeneric<T> sender);

		public event UpdateNeededEventHandler UpdateNeeded;

		public DependentSingleValueGeneric()
		{
		}

		public DependentSingleValueGeneric(T TheValue) : base(TheValue)
		{
		}

		public void Update()
		{
			UpdateNeeded?.Invoke(this);
		}

		/// <summary>
		/// Makes every change of TheDependency ask the owner to recompute this value.
		/// </summary>
		public void AddDependency<TDependency>(ISourceGeneric<TDependency> TheDependency)
		{
			TheDependency.DataChanged += (ISourceGeneric<TDependency> sender, TDependency NewData) => Update();
		}
	}
}
