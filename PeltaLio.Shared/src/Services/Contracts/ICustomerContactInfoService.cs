/*
 * Contract for changing a customer's email address or phone numbers, each call returning a
 * customer model asynchronously.
 */
using System.Threading.Tasks;

using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Customer;


namespace PeltaLio.Shared.Services.Contracts
{
    public interface ICustomerContactInfoService
    {
        Task<CustomerBaseModel> UpdateEmail(string emailAddress);
        Task<CustomerBaseModel> UpdatePhone(string primaryPhoneNumber, string secondaryPhoneNumber);
    }
}
