namespace Zalrilio.Client.Common.Providers
{
	/// <summary>
	/// To determine if the current session was run anonymously.
	/// </summary>
	public interface IAnonymousStatusProvider
	{
        /// <summary>
        /// Gets a value that determine if the current session was run anonymously.
        /// </summary>
		bool IsAnonymous();

        /// <summary>
        /// To record that the session was run anonymously .
        /// </summary>
        void SetAnonymous(bool isAnonymous);
	}
}
