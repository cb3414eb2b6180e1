/*
 * Locks the screen to landscape or portrait, or enables orientation changes.
 */
namespace PeltaLio.Shared.Providers
{
	public interface IOrientationProvider
	{
        void SetLandscape();

        void SetPortrait();

        void EnableOrientation();
    }
}
