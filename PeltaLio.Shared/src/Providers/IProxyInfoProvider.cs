using System.Net;
using Newtonsoft.Json;

namespace PeltaLio.Shared.Providers
{
	/// <summary>
	/// Used to retrieve the value of a network proxy.
	/// </summary>
	public interface IProxyInfoProvider
	{
		/// <summary>
		/// Returns a System.Net.WebProxy, which can be assigned to an HttpClientHandler's Proxy.
		/// </summary>
		WebProxy GetWebProxy();
	}
}
