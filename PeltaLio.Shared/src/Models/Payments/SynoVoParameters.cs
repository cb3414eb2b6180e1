/*
 * Holds a base URL, SsoKey, institution id and error code, all supplied together through the
 * constructor.
 */
namespace PeltaLio.Shared.Models.Payments
{
    /// <summary>
    /// Settings passed to the SynoVo.
    /// </summary>
    public class SynoVoParameters
    {
        public SynoVoParameters(string baseUrl, string ssoKey, string institutionId, string errorCode)
        {
            BaseUrl = baseUrl;
            SsoKey = ssoKey;
            InstutionId = institutionId;
            ErrorCode = errorCode;
        }

        public string BaseUrl { get; }

        public string SsoKey { get; }

        /// <summary>
        /// Exposes the constructor's institutionId argument; BaseUrl, SsoKey and this property are
        /// get-only, while ErrorCode alone can be replaced later.
        /// </summary>
        public string InstutionId { get; }

        public string ErrorCode { get; set; }
    }
}
