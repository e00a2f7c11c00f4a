/*
 * Describes a product, its version, its trial and link text, and a dictionary of extra environment
 * data, with value equality over all of them. Equals and GetHashCode both cover every property and
 * each EnvironmentData pair, so two instances built by the same fluent calls compare and hash
 * alike. The fluent methods change EnvironmentData in place and return the same instance, so calls
 * can be chained.
 */
using System.Collections.Generic;
using System.Linq;

namespace Zalrilio.Client.Common.Domain
{
	public class ProductInformation : System.IEquatable<ProductInformation>
	{
		public string ProductName { get; set; }
		public int ProductCode { get; set; }
		public string ProductDisplayName { get; set; }
		public int MajorVersion { get; set; }
		public int MinorVersion { get; set; }
		public string ProductTrialBlurb { get; set; }
		public string BuyNowUrl { get; set; }       
        public string FindOutMoreUrl { get; set; }
        public bool? IsAutomatedSession { get; set; }


		/// <summary>
		/// This is a mutable public field: the fluent methods below write into it, and Equals and
		/// GetHashCode read it.
		/// </summary>
		public Dictionary<string, string> EnvironmentData = new Dictionary<string, string>();

		public bool Equals(ProductInformation other)
		{
			if (ReferenceEquals(this, other))
			{
				return true;
			}

			if (ReferenceEquals(other, null))
			{
				return false;
			}

            // Comparing counts first lets the Except check below prove equality: keys are unique,
            // so with equal counts and no pair of this missing from other, the contents are
            // identical.
            var propertiesAreEqual = this.ProductCode == other.ProductCode &&
                this.MajorVersion == other.MajorVersion &&
                this.MinorVersion == other.MinorVersion &&
                this.ProductName == other.ProductName &&
                this.BuyNowUrl == other.BuyNowUrl &&
                this.FindOutMoreUrl == other.FindOutMoreUrl &&
                this.ProductDisplayName == other.ProductDisplayName &&
                this.ProductTrialBlurb == other.ProductTrialBlurb &&
                this.IsAutomatedSession == other.IsAutomatedSession &&
                this.EnvironmentData.Count == other.EnvironmentData.Count;

            if (!propertiesAreEqual)
            {
                return false;
            }


			var containsAnyDifferentValues = this.EnvironmentData.Except(other.EnvironmentData).Any();
			if (containsAnyDifferentValues)
			{
				return false;
			}
			return true;
		}

        public override int GetHashCode()
        {
            // XOR is order-independent, so the dictionary's enumeration order cannot change the
            // resulting hash.
            var hashCodes = EnvironmentData.Select(x => x.GetHashCode());
            var hashCode = string.Format("{0}:{1}:{2}", ProductCode, MajorVersion, MinorVersion).GetHashCode();

            hashCode = hashCode ^ string.Format("ProductName:{0}", ProductName).GetHashCode();
            hashCode = hashCode ^ string.Format("BuyNowUrl:{0}", BuyNowUrl).GetHashCode();
            hashCode = hashCode ^ string.Format("FindOutMoreUrl:{0}", FindOutMoreUrl).GetHashCode();
            hashCode = hashCode ^ string.Format("ProductDisplayName:{0}", ProductDisplayName).GetHashCode();
            hashCode = hashCode ^ string.Format("ProductTrialBlurb:{0}", ProductTrialBlurb).GetHashCode();
            hashCode = hashCode ^ string.Format("IsAutomatedSession:{0}", IsAutomatedSession).GetHashCode();

            return hashCodes.Aggregate(hashCode, (current, code) => current ^ code);
        }

		public ProductInformation InMicrosoftProduct(string productId)
		{
			if (productId == null)
			{
				throw new System.ArgumentNullException("productId");
			}
			const string key = "MsProductId";
			// Indexer assignment overwrites any earlier id, so repeated calls keep only the last
			// one; a null id throws before EnvironmentData changes.
			EnvironmentData[key] = productId;
			return this;
		}

		public ProductInformation WithLoginScopePerMachine()
		{
			const string key = "LoginScope";
			EnvironmentData[key] = "Machine";
			return this;
		}
	}
}
