/*
 * BaseModel result with two separate flags, RegistrationStatus and IsRegistered.
 */
namespace PeltaLio.Shared.Models.Devices
{
    public class RegisterDevice : BaseModel
    {
        public bool RegistrationStatus { get; set; }
        public bool IsRegistered { get; set; }
    }
}
