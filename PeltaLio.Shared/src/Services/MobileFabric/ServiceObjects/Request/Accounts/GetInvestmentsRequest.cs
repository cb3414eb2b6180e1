/*
 * Data contract request whose constructor fills only AccountID from the account's alias id.
 * ExtUserID, CompanyID and Type stay null unless they are set afterwards.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class GetInvestmentsRequest
    {
        public GetInvestmentsRequest(Account account)
        {
            // A null account leaves every member null rather than throwing.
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
    }
}
