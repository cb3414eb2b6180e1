/*
 * Updates the client ID and client secret, and sets the session token.
 */
namespace PeltaLio.Shared.Providers.Security
{
	public interface INetworkCredentialsProvider
	{
		void UpdateClientId(string clientId);

		void UpdateClientSecret(string clientSecret);

		void SetSessionToken();
	}
}
