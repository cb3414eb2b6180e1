/*
 * Data contract request carrying one account alias id, which the constructor sets and which is
 * serialized under "AccountAliasID".
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class AccountInfoRequest
    {
        public AccountInfoRequest(string accountId)
        {
            AccountId = accountId;
        }

        [DataMember(Name = "AccountAliasID")]
        public string AccountId { get; set; }
    }
}
