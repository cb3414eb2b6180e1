/*
 * BaseModel result pairing a Url with a Saml string.
 */
namespace PeltaLio.Shared.Models.Sso
{
    public class CeteraSamlResult : BaseModel
    {
        public string Url { get; set; }

        public string Saml { get; set; }
    }
}
