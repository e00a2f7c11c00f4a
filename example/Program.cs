/*
 * Builds product descriptions, uses one as a dictionary key, and shows a registration and token
 * tied to that product, printing each result to the console. Main looks up a second, separately
 * built description to show that keys match by content. It then checks that a different minor
 * version misses, shows InMicrosoftProduct rejecting null, and reads the product back through a
 * token binding.
 */
using System;
using System.Collections.Generic;
using Zalrilio.Client.Common.Domain;
using Zalrilio.Client.Common.TokenRepository;

namespace Zalrilio.Client.Common.Example
{
	public static class Program
	{
		private static ProductInformation Describe(int minorVersion)
		{
			return new ProductInformation { ProductName = "Zalrilio", ProductCode = 42, MajorVersion = 1, MinorVersion = minorVersion, ProductDisplayName = "Zalrilio Client" }
				.InMicrosoftProduct("9WZDNCRFJ3PS").WithLoginScopePerMachine();
		}

		public static void Main()
		{
			var product = Describe(2);
			var names = new Dictionary<ProductInformation, string> { [product] = "first entry" };
			// The indexer throws KeyNotFoundException unless the fresh Describe(2) equals the
			// stored key and has the same hash code, so this line depends on ProductInformation
			// comparing by value.
			Console.WriteLine("A second description alike finds the " + names[Describe(2)] + ": " + string.Join(", ", product.EnvironmentData));
			Console.WriteLine("Minor version 3 is " + (names.ContainsKey(Describe(3)) ? "found" : "not found"));

			try
			{
				new ProductInformation().InMicrosoftProduct(null);
			}
			catch (ArgumentNullException exception)
			{
				Console.WriteLine("InMicrosoftProduct(null) throws: " + exception.Message);
			}

			var registration = new RegistrationInformation { ProductInformation = product, WindowsUser = "alice", WindowsDomain = "EXAMPLE", MachineName = "alice-pc", EmailAddress = "alice@example.com" };
			var binding = new TokenBinding { Token = new Token { Value = "token-value", DisplayName = "Alice's token" }, RegistrationInformation = registration };
			var bound = binding.RegistrationInformation.ProductInformation;
			Console.WriteLine(binding.Token.DisplayName + " is bound to " + bound.ProductDisplayName + " " + bound.MajorVersion + "." + bound.MinorVersion);
		}
	}
}
