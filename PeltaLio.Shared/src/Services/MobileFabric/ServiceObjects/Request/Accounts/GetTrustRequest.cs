/*
 * Data contract request that has the same members as GetInvestmentsRequest plus customer number
 * and RcifId. The constructor sets only AccountID, so a caller must assign the other five members
 * if they are to carry values.
 */
using PeltaLio.Shared.Models.Accounts;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class GetTrustRequest
    {
        public GetTrustRequest(Account account)
        {
            // A null account leaves AccountID null without an exception.
            if (account != null)
            {
                AccountID = account.NWAccountAliasId;
            }
        }

        [DataMember(Name = "extUserID")]
        public string ExtUserID { get; set; }

        [DataMember(Name = "companyID")]
        public string CompanyID { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "accountID")]
        public string AccountID { get; set; }

        [DataMember(Name = "customerNumber")]
        public string CustomerNumber { get; set; }

        [DataMember(Name = "rcifId")]
        public string RcifId { get; set; }
    }
}
