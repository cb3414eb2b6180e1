/*
 * Holds a URL and a SAML payload returned by a sign-on call, without any conversion method.
 */
namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Sso
{
    public class CeteraSamlResponse : BaseResponse
    {
        public string Url { get; set; }
        public string Saml { get; set; }
    }
}
