/*
 * Sends work to the UI thread through Xamarin.Essentials MainThread behind IThreadingProvider;
 * BeginInvokeOnMainThread queues the action without waiting, while the InvokeOnMainThreadAsync
 * overloads return a task that completes after the work finishes.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Providers
{
    public class ThreadingProvider : IThreadingProvider
    {
        public bool IsMainThread => MainThread.IsMainThread;

        public void BeginInvokeOnMainThread(Action action) =>
            MainThread.BeginInvokeOnMainThread(action);

        public Task InvokeOnMainThreadAsync(Action action) =>
            MainThread.InvokeOnMainThreadAsync(action);

        public Task InvokeOnMainThreadAsync(Func<Task> funcTask) =>
            MainThread.InvokeOnMainThreadAsync(funcTask);
    }
}
