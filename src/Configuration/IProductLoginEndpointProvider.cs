/*
 * Supplies the endpoint strings for ping, login, register and holding calls.
 */
namespace Zalrilio.Client.Common.Configuration
{
	public interface IProductLoginEndpointProvider
	{
		string GetPingEndpoint();
		string GetLoginEndpoint();
		string GetRegisterEndpoint();
		string GetHoldingEndpoint();
	}
}
