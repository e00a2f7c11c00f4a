using Zalrilio.Client.Common.Domain;

namespace Zalrilio.Client.Common.TokenRepository
{
	/// <summary>
	/// A stored token with the registration it was stored for.
	/// </summary>
	public class TokenBinding
	{
		/// <summary>
		/// Both references start null; the example sets both before reading through them.
		/// </summary>
		public Token Token { get; set; }

		public RegistrationInformation RegistrationInformation { get; set; }
	}
}
