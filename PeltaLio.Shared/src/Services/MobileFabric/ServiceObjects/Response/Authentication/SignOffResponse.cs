/*
 * Reports whether a sign-off reply's StatusCode is exactly "Success".
 */
#region Using Directives
using System;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Authentication;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication
{
    public class SignOffResponse : BaseResponse
    {
        #region Public Properties

        [JsonProperty("StatusCode")]
        public string StatusCode { get; set; }

        #endregion

        public bool Convert()
        {
            // The comparison is ordinal and case-sensitive, so null, "success" and "SUCCESS" all
            // return false.
            if (StatusCode is null || !StatusCode.Equals("Success", StringComparison.Ordinal))
                return false;

            return true;
        }
    }
}
