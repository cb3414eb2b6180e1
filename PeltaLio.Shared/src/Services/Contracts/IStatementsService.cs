/*
 * Declares enrolling an account in online statements with an email and an opt-in flag, and
 * changing that email; both calls return BaseModel.
 */
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IStatementsService
    {
        public Task<BaseModel> StatementsEnrollment(Account account, string email, bool isStatementOptIn);
        public Task<BaseModel> UpdateEmailForOnlineStatement(Account account, string email);
    }
}
