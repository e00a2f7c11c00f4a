namespace Zalrilio.Client.Common.TokenRepository
{
	/// <summary>
	/// A stored token and the name it is displayed under.
	/// </summary>
	public class Token
	{
		/// <summary>
		/// Both properties start null until set, and nothing here requires either.
		/// </summary>
		public string Value { get; set; }

		public string DisplayName { get; set; }
	}
}
