/*
 * BaseModel result with an IsInGeoFence flag and a string ErrorCode.
 */
namespace PeltaLio.Shared.Models.Deposits
{
    public class GeoFenceResult : BaseModel
    {
        public string ErrorCode { get; set; }

        public bool IsInGeoFence { get; set; }
    }
}
