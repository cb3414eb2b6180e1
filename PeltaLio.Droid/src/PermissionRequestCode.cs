/*
 * Lists the Android permission request codes; its one member covers camera access for deposits.
 */
namespace PeltaLio.Droid
{
    public enum PermissionRequestCode
    {
        CameraAccessForDeposits
    }
}
