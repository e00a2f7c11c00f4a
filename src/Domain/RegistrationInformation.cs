/*
 * Carries a product together with the Windows user, domain, machine, email and newsletter details
 * that token repositories take to store, get or delete tokens.
 */
namespace Zalrilio.Client.Common.Domain
{
    public class RegistrationInformation
    {
        public ProductInformation ProductInformation { get; set; }

        public string WindowsUser { get; set; }

        public string WindowsDomain { get; set; }

        public string MachineHash { get; set; }

        public string MachineName { get; set; }

        public string EmailAddress { get; set; }

        public bool SubscribeToNewsletter { get; set; }

        public int? ShimVersion { get; set; }
    }
}
