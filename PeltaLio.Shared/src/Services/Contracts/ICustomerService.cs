/*
 * Declares contact updates for email and phones, each returning a CustomerBaseModel, and credit
 * score calls that return the same score type both when reading the score and when accepting the
 * terms.
 */
using PeltaLio.Shared.Models.Fico;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Customer;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ICustomerService
    {
        public Task<CustomerBaseModel> UpdateEmail(string emailAddress);
        public Task<CustomerBaseModel> UpdatePhone(string primaryPhoneNumber, string secondaryPhoneNumber);
        public Task<FicoScore> GetCreditScore();
        public Task<FicoScore> AcceptTermsAndConditions();
        public Task<FicoScoreTermsAndConditions> GetTermsAndConditions();
    }
}
