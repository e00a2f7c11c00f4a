namespace Zalrilio.Client.Common.TokenRepository
{
    /// <summary>
    /// To retrieve token repositories.
    /// </summary>
    public interface ITokenRepositoryFactory
    {
        /// <summary>
        /// Gets a token repository specific to a user.
        /// </summary>
        ITokenRepository GetUserRepository(string userName, string userDomainName);

		/// <summary>
		/// Gets a token repository specific to this machine.
		/// </summary>
		ITokenRepository GetGlobalTokenRepository();
    }
}
