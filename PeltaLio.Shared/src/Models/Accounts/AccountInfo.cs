/*
 * Carries an account number in both plain and encrypted form, together with its routing number and
 * a mailing Address.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class AccountInfo : BaseModel
    {
        public string EncryptedAccountNumber { get; set; }

        public string AccountNumber { get; set; }

        public string RoutingNumber { get; set; }

        public Address Address { get; set; }
    }
}
