/*
 * Pairs an account alias with an email address and the statement enrollment status.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Accounts
{
    public class StatementInfoData
    {
        public string AccountAliasId { get; set; }
        public string Email { get; set; }
        public EnrollmentStatus StatementEnrollmentStatus { get; set; }
    }
}
