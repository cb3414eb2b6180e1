/*
 * Exposes MainActivity's static deep-link queue and appends links to it. Add does nothing while
 * that queue is null.
 */
using PeltaLio.Shared.Providers;
using System.Collections.Generic;

namespace PeltaLio.Droid.Platform
{
    public class DeeplinkProvider : IDeeplinkProvider
    {
        public Queue<string> Deeplinks => MainActivity.DeepLinks;

        public void Add(string link)
        {
            Deeplinks?.Enqueue(link);
        }
    }
}
