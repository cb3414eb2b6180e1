/*
 * Json.NET targets for a cashback offer accounts payload. The outer CashbackOfferAccount receives
 * the array found under the "dsDep" key, and each element of that array becomes one
 * CashbackAcctInfo. Every property is a string, so each JSON value lands as text in the property
 * whose JsonProperty key matches it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Rewards
{
    /// <summary>
    /// One account entry. The explicit parameterless constructor lets Json.NET create the object
    /// before it fills properties by key, and any key absent from the JSON leaves the matching
    /// property null.
    /// </summary>
    public class CashbackAcctInfo
    {
        public CashbackAcctInfo()
        {
        }

        [JsonProperty("accountDisplayLabel")]
        public string AccountDisplayLabel { get; set; }

        [JsonProperty("accountNumGPRSOriginal")]
        public string AccountNumGPRSOriginal { get; set; }

        [JsonProperty("accountNumOriginal")]
        public string AccountNumOriginal { get; set; }

        [JsonProperty("accountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty("accountNumberGPRS")]
        public string AccountNumberGPRS { get; set; }

        [JsonProperty("accountType")]
        public string AccountType { get; set; }

        [JsonProperty("acctClass")]
        public string AcctClass { get; set; }

        [JsonProperty("acctDispVal")]
        public string AcctDispVal { get; set; }

        [JsonProperty("acctNameDispValR3")]
        public string AcctNameDispValR3 { get; set; }

        [JsonProperty("acctNameWithNumDispValR3")]
        public string AcctNameWithNumDispValR3 { get; set; }

        [JsonProperty("acctNumMaskedR3")]
        public string AcctNumMaskedR3 { get; set; }

        [JsonProperty("arrow")]
        public string Arrow { get; set; }

        [JsonProperty("cardRewards")]
        public string CardRewards { get; set; }

        [JsonProperty("cardylWebServKey")]
        public string CardylWebServKey { get; set; }

        [JsonProperty("compId")]
        public string CompId { get; set; }

        [JsonProperty("dispTrans")]
        public string DispTrans { get; set; }

        [JsonProperty("imgTick")]
        public string ImgTick { get; set; }

        [JsonProperty("nolbAcctBank")]
        public string NolbAcctBank { get; set; }

        [JsonProperty("nolbAcctGroup")]
        public string NolbAcctGroup { get; set; }

        /// <summary>
        /// Held as text rather than bool, so callers must compare the string themselves.
        /// </summary>
        [JsonProperty("nolbAcctIsClosed")]
        public string NolbAcctIsClosed { get; set; }

        [JsonProperty("nolbAcctSubType")]
        public string NolbAcctSubType { get; set; }

        [JsonProperty("nolbAcctType")]
        public string NolbAcctType { get; set; }
    }

    public class CashbackOfferAccount
    {
        public CashbackOfferAccount()
        {
        }

        /// <summary>
        /// Stays null if the payload has no "dsDep" key, while an empty JSON array yields an empty
        /// list.
        /// </summary>
        [JsonProperty("dsDep")]
        public List<CashbackAcctInfo> CashbackAccounts { get; set; }
    }
}
