/*
 * Closes the running application through one platform call.
 */
namespace PeltaLio.Shared.Providers
{
	public interface ICloseApplication
	{
        void CloseApplication();
    }
}
