/*
 * Wraps one Stopwatch; Start resets it first, so ElapsedMilliseconds counts from the latest Start
 * until Stop.
 */
using System.Diagnostics;

namespace PeltaLio.Shared.Providers.StopWatch
{
	public class StopwatchProvider : IStopwatchProvider
	{
		Stopwatch _stopWatch;

		public StopwatchProvider()
		{
			_stopWatch = new Stopwatch();
		}

		public long ElapsedMilliseconds => _stopWatch.ElapsedMilliseconds;

		public void Start()
		{
			_stopWatch.Reset();
			_stopWatch.Start();
		}

		public void Stop()
		{
			_stopWatch.Stop();
		}
	}
}
