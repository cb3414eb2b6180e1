/*
 * Sends customer contact changes as PUT requests through the inherited PutAsync. Each method wraps
 * its arguments in a request object, builds the path from the API base and a fixed segment, and
 * converts the CustomerResponse into a CustomerBaseModel. A null response gives null rather than
 * throwing.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Device;

using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Customer;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Customer;
using PeltaLio.Shared.Services.MobileFabric;


namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Customer
{
    public class CustomerContactInfoService : BaseService, ICustomerContactInfoService
    {
        const string GET_UPDATE_PHONE_PATH_SEGMENT = "phones";
        const string GET_UPDATE_EMAIL_PATH_SEGMENT = "email";
        const string API_PATH = "sample.customer.api";

        /// <summary>
        /// Adds no state of its own; every dependency goes to BaseService, which performs the HTTP
        /// work.
        /// </summary>
        public CustomerContactInfoService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService) : base(deviceInfoProvider, session, languageProvider, httpService)
        {
        }

        public async Task<CustomerBaseModel> UpdateEmail(string emailAddress)
        {
            // The path is "sample.customer.api/email"; the phone update uses
            // "sample.customer.api/phones" in the same way.
            var customerResponse = await PutAsync<EmailRequest, CustomerResponse>($"{API_PATH}/{GET_UPDATE_EMAIL_PATH_SEGMENT}", new EmailRequest(emailAddress));

            return customerResponse?.Convert();
        }

        public async Task<CustomerBaseModel> UpdatePhone(string primaryPhoneNumber, string secondaryPhoneNumber)
        {
            var customerResponse = await PutAsync<PhoneRequest, CustomerResponse>($"{API_PATH}/{GET_UPDATE_PHONE_PATH_SEGMENT}", new PhoneRequest(primaryPhoneNumber, secondaryPhoneNumber));

            return customerResponse?.Convert();
        }
    }
}
