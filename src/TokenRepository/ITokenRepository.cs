using Zalrilio.Client.Common.Domain;

namespace Zalrilio.Client.Common.TokenRepository
{
	/// <summary>
	/// To store/get/delete tokens.
	/// </summary>
	public interface ITokenRepository
	{
		/// <summary>
		/// Stores a token in a repository speciifc to a user. If a token already exists for this product and version then it will be overwritten.
		/// </summary>
		void Store(string token, string displayName, RegistrationInformation registrationInformation);

		/// <summary>
		/// Gets a token from the repository specific to a product and version.
		/// </summary>
		Token Get(RegistrationInformation registrationInformation);

		/// <summary>
		/// Removes a token from the repository
		/// </summary>
		void Delete(RegistrationInformation registrationInformation);

		/// <summary>
		/// Deletes all tokens in the repository.
		/// </summary>
		void DeleteAll();
	}
}
