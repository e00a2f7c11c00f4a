/*
 * Tests ProductInformation's value equality and hash codes, and checks that the two fluent setters
 * write their entries into EnvironmentData. Describe builds a fully filled description whose
 * product id and minor version can be varied, so each inequality case changes exactly one field.
 */
using System;
using Xunit;
using Zalrilio.Client.Common.Domain;

namespace Zalrilio.Client.Common.Tests
{
	public class ProductInformationTests
	{
		private static ProductInformation Describe(string msProductId = "9WZDNCRFJ3PS", int minorVersion = 2)
		{
			return new ProductInformation
			{
				ProductName = "Zalrilio",
				ProductCode = 42,
				ProductDisplayName = "Zalrilio Client",
				MajorVersion = 1,
				MinorVersion = minorVersion,
			}.InMicrosoftProduct(msProductId).WithLoginScopePerMachine();
		}

		[Fact]
		public void EqualsAndGetHashCodeCompareByValue()
		{
			Assert.True(Describe().Equals(Describe()));
			Assert.Equal(Describe().GetHashCode(), Describe().GetHashCode());

			Assert.False(Describe().Equals(Describe(minorVersion: 3)));
			Assert.False(Describe().Equals(Describe(msProductId: "other")));
			Assert.False(Describe().Equals(null));
		}

		[Fact]
		public void InMicrosoftProductStoresTheIdAndRejectsNull()
		{
			var product = new ProductInformation();

			// Assert.Same requires the setter to return the instance it was called on, not a copy,
			// which is what lets the calls chain as in Describe.
			Assert.Same(product, product.InMicrosoftProduct("9WZDNCRFJ3PS"));
			Assert.Equal("9WZDNCRFJ3PS", product.EnvironmentData["MsProductId"]);
			Assert.Throws<ArgumentNullException>(() => product.InMicrosoftProduct(null));
		}

		[Fact]
		public void WithLoginScopePerMachineStoresMachine()
		{
			var product = new ProductInformation().WithLoginScopePerMachine();

			Assert.Equal("Machine", product.EnvironmentData["LoginScope"]);
		}
	}
}
