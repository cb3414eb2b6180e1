using System;

namespace PeltaLio.Shared.Services.MobileFabric
{
    /// <summary>
    /// MobileFabric Endpoint Object
    /// </summary>
    public class Endpoint
    {
        /// <summary>
        /// Property Url
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Property Version
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="url"></param>
        /// <param name="version"></param>
        public Endpoint(string url, string version) => (Url, Version) = (url, version);
    }
}
