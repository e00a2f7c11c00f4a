namespace Zalrilio.Client.Common.Providers
{
	/// <summary>
	/// To record data that does not pertain to a specific product.
	/// </summary>
	public interface IBooleanFlagRepository
	{
		/// <summary>
		/// Gets the boolean value that possibly exists in the repository. The default value will be returned if there is no entry in the repository.
		/// </summary>
		bool Get(string key, bool defaultValue);

		/// <summary>
		/// Sets a boolean value in the repository that overrides what existed before.
		/// </summary>
		void Set(string key, bool value);
	}
}
