/*
 * Main-thread dispatch. It offers a check, a fire-and-forget call, and awaitable calls for both
 * sync and async work.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers
{
    public interface IThreadingProvider
    {
        bool IsMainThread { get; }

        void BeginInvokeOnMainThread(Action action);

        Task InvokeOnMainThreadAsync(Action action);

        Task InvokeOnMainThreadAsync(Func<Task> funcTask);
    }
}
