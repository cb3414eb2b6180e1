// Stands in for Android's main thread and its looper: one thread running posted work and timers in order.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace PeltaLio.Device
{
    public sealed class UiThread : SynchronizationContext
    {
        readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        readonly List<(DateTime Due, TimeSpan Interval, Func<bool> Callback)> _timers = new List<(DateTime, TimeSpan, Func<bool>)>();
        readonly Thread _thread;
        DateTime _lastBusy = DateTime.UtcNow;
        bool _running;
        static int _httpInFlight;
        /// <summary>Set in a flow whose requests are the phone's own (reading its inbox), not the app's work.</summary>
        public static readonly AsyncLocal<bool> Untracked = new AsyncLocal<bool>();

        public event Action Idle;
        public event Action<Exception> Crashed;

        public UiThread()
        {
            ActivitySource.AddActivityListener(new ActivityListener
            {
                ShouldListenTo = source => source.Name == "System.Net.Http",
                Sample = (ref ActivityCreationOptions<ActivityContext> _) => ActivitySamplingResult.PropagationData,
                ActivityStarted = _ => { if (!Untracked.Value) Interlocked.Increment(ref _httpInFlight); },
                ActivityStopped = _ => { if (!Untracked.Value) Interlocked.Decrement(ref _httpInFlight); }
            });
            _thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == _thread;

        public override SynchronizationContext CreateCopy() => this;

        public override void Post(SendOrPostCallback d, object state) => _queue.Add(() => d(state));

        public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

        public void Invoke(Action action)
        {
            if (IsCurrent) { action(); return; }
            ExceptionDispatchInfo error = null;
            using var done = new ManualResetEventSlim();
            _queue.Add(() => { try { action(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); } finally { done.Set(); } });
            done.Wait();
            error?.Throw();
        }

        public T Invoke<T>(Func<T> func)
        {
            T result = default;
            Invoke(() => { result = func(); });
            return result;
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (_timers) _timers.Add((DateTime.UtcNow + interval, interval, callback));
            _queue.Add(() => { });
        }

        /// <summary>Waits until no work is queued or running, no request is out and no timer is due soon, for a quiet spell.</summary>
        public bool WaitIdle(int quietMs = 300, int maxMs = 20000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(maxMs);
            while (DateTime.UtcNow < end)
            {
                DateTime nextTimer;
                lock (_timers) nextTimer = _timers.Count == 0 ? DateTime.MaxValue : _timers.Min(t => t.Due);
                var now = DateTime.UtcNow;
                if (_running || _queue.Count > 0 || Volatile.Read(ref _httpInFlight) > 0 || nextTimer < now.AddMilliseconds(quietMs))
                    _lastBusy = now;
                else if (now - _lastBusy > TimeSpan.FromMilliseconds(quietMs))
                    return true;
                Thread.Sleep(20);
            }
            return false;
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            while (true)
            {
                DateTime next;
                lock (_timers) next = _timers.Count == 0 ? DateTime.UtcNow.AddSeconds(1) : _timers.Min(t => t.Due);
                var wait = next - DateTime.UtcNow;
                if (_queue.TryTake(out var action, wait < TimeSpan.Zero ? TimeSpan.Zero : wait > TimeSpan.FromSeconds(1) ? TimeSpan.FromSeconds(1) : wait))
                    Run(action);
                List<(DateTime Due, TimeSpan Interval, Func<bool> Callback)> due;
                lock (_timers)
                {
                    due = _timers.Where(t => t.Due <= DateTime.UtcNow).ToList();
                    _timers.RemoveAll(t => due.Contains(t));
                }
                foreach (var timer in due)
                    Run(() => { if (timer.Callback()) lock (_timers) _timers.Add((DateTime.UtcNow + timer.Interval, timer.Interval, timer.Callback)); });
                if (_queue.Count == 0 && (action != null || due.Count > 0))
                    Run(() => Idle?.Invoke());
            }
        }

        void Run(Action action)
        {
            _running = true;
            try { action(); }
            catch (Exception e) { Crashed?.Invoke(e); }
            finally { _running = false; _lastBusy = DateTime.UtcNow; }
        }
    }
}
