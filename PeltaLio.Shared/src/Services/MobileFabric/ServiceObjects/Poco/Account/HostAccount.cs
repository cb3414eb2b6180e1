/*
 * Account lists from the host, split into loan (dsLoan), deposit (dsDep) and credit (dsCred)
 * entries plus display headers. A list missing from the JSON stays null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account
{
    public class HostAccount
    {
        [JsonProperty("dsSegUI")]
        public List<AccountHeader> DsSegUI { get; set; }

        [JsonProperty("dsLoan")]
        public List<HostAccountDetail> DsLoan { get; set; }

        [JsonProperty("dsDep")]
        public List<HostAccountDetail> DsDep { get; set; }

        [JsonProperty("dsCred")]
        public List<HostAccountDetail> DsCred { get; set; }
    }
}
