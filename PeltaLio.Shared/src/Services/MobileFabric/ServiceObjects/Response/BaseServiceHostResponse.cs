namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response
{
    /// <summary>
    /// Contains ServiceRsponse for any service which includes a StatusCode property.
    /// </summary>
    public class BaseServiceHostResponse : BaseResponse
    {
        /// <summary>
        /// Success or Fail
        /// </summary>
        [Newtonsoft.Json.JsonProperty("StatusCode")]
        public string StatusCode { get; set; }


        /// <summary>
        /// Determines if the response is valid
        /// </summary>
        public override bool IsSuccessful
        {
            get
            {
                // A missing StatusCode counts as failure; "success" matches in any letter case.
                return base.IsSuccessful && (StatusCode?.Equals("SUCCESS", System.StringComparison.OrdinalIgnoreCase) ?? false);
            }
        }
    }
}
