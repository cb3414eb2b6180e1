/*
 * Holds deep links in a first-in, first-out Queue, with Add for new links.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Providers
{
    public interface IDeeplinkProvider
    {
        Queue<string> Deeplinks { get; }

        void Add(string link);
    }
}
