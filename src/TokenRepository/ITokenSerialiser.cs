namespace Zalrilio.Client.Common.TokenRepository
{
    /// <summary>
    /// To convert data files to a set of tokens and back.
    /// </summary>
	public interface ITokenSerialiser
	{
		/// <summary>
		/// Converts a set of tokens to a data file.
		/// </summary>
		byte[] Serialise(TokenBinding[] tokensBinding);

		/// <summary>
		/// Converts a datafile to a set of tokens.
		/// </summary>
		TokenBinding[] Deserialise(byte[] serialised);
	}
}
