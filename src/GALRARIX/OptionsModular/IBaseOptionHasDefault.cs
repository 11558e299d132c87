namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// An option that knows its default value and can go back to it (the reset buttons of the
	/// options screen).
	/// </summary>
	internal interface IBaseOptionHasDefault
	{
		bool IsDefault { get; }

		void SetToDefault();
	}
}
