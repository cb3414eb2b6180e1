/*
 * Data contract request for one account. The constructor fills the alias id and a fixed type code,
 * and the remaining members stay null until a caller sets them.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class AnnuityRequest
    {
        public AnnuityRequest(Account account)
        {
            // With a null account both AccountID and Type stay null, not just the id.
            if (account != null)
            {
                AccountID = account.NWAccountAliasId;
                Type = "AII";
            }
        }

        [DataMember(Name = "accountID")]
        public string AccountID { get; set; }

        [DataMember(Name = "extUserID")]
        public string ExtUserID { get; set; }

        [DataMember(Name = "companyID")]
        public string CompanyID { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "customerNumber")]
        public string CustomerNumber { get; set; }

        [DataMember(Name = "rcifId")]
        public string RcifId { get; set; }
    }
}
