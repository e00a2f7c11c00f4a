/*
 * Holds the string names that label the Windows user, domain and machine-hash identifiers.
 */
namespace Zalrilio.Client.Common.TokenRepository
{
    internal static class UserIdentifierTypes
    {
        public const string WindowsUsername = "WindowsUsername";
        public const string WindowsDomain = "WindowsDomain";
        public const string MachineHash = "MachineHash";
    }
}
