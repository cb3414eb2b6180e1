/*
 * Stopwatch abstraction with Start, Stop and elapsed milliseconds as a long.
 */
namespace PeltaLio.Shared.Providers.StopWatch
{
    public interface IStopwatchProvider
    {
        long ElapsedMilliseconds { get; }

        void Start();

        void Stop();
    }
}
