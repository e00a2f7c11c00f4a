namespace Zalrilio.Client.Common.TokenRepository
{
	/// <summary>
	/// To encrypt/decrypt data.
	/// </summary>
	public interface IDataProtector
	{
		/// <summary>
		/// Encrypts data bytes.
		/// </summary>
		/// <param name="plainBytes">The unencrypted data bytes.</param>
		/// <returns>The encrypted data bytes.</returns>
		byte[] Protect(byte[] plainBytes);

		/// <summary>
		/// Decrypts data bytes.
		/// </summary>
		/// <param name="encryptedData">The encrypted data bytes.</param>
		/// <returns>The decrypted data bytes.</returns>
		byte[] Unprotect(byte[] encryptedData);
	}
}
