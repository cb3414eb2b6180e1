
/*
 * Risk rating hooks: Init, device profiling with a bool result, and a SessionId.
 */
namespace PeltaLio.Shared.Providers.Security
{
    public interface IRiskRatingProvider
    {
        string SessionId { get; }

        bool ProfileDevice();

        void Init();
    }
}
