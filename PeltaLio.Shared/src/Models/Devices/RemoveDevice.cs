/*
 * Carries only an ErrorMessage; unlike most results here, it does not extend BaseModel.
 */
namespace PeltaLio.Shared.Models.Devices
{
    public class RemoveDevice
    {
        public string ErrorMessage { get; set; }
    }
}
