/*
 * Calls the customer gateway API to change the customer's email address and phone numbers, read
 * the credit score, and read or accept its terms and conditions. Each method joins API_PATH with a
 * path segment, sends the request through the BaseService GET, POST or PUT helpers and maps the
 * response with Convert, returning null when the response is null. The two contact updates use PUT
 * and carry the syvaren ticket header from the high-risk activity provider, while the credit score
 * calls send no extra headers. The terms endpoint is shared: GET reads the terms, and POST accepts
 * them and returns a score.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Customer;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Fico;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Customer;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Fico;
using PeltaLio.Shared.Services.MobileFabric;
using System.Collections.Generic;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Customer
{
    public class CustomerService : BaseService, ICustomerService
    {
        /// <summary>
        /// The contact segments already contain their version, while the credit score and terms
        /// segments get v1 prefixed where the path is built.
        /// </summary>
        private const string GET_UPDATE_PHONE_PATH_SEGMENT = "v2/phones";
        private const string GET_UPDATE_EMAIL_PATH_SEGMENT = "v2/email";
        private const string API_PATH = "examplebank.customer.api";
        private const string GET_CREDIT_SCORE_PATH_SEGMENT = "creditScore";
        private const string TERMS_PATH_SEGMENT = "creditScore/termsAndConditions";
        /// <summary>
        /// Source of the syvaren ticket, read at the moment each contact update is sent.
        /// </summary>
        private readonly IHighRiskActivityProvider _highRiskAvtivityProvider;

        public CustomerService(IDeviceInfoProvider deviceInfoProvider, 
            ISession session, 
            ILanguageProvider languageProvider, 
            HttpService httpService,
            IHighRiskActivityProvider highRiskAvtivityProvider) : base(deviceInfoProvider, session, languageProvider, httpService)
        {
            _highRiskAvtivityProvider = highRiskAvtivityProvider;
        }

        public async Task<CustomerBaseModel> UpdateEmail(string emailAddress)
        {
            string path = $"{API_PATH}/{GET_UPDATE_EMAIL_PATH_SEGMENT}";
            EmailRequest request = new EmailRequest(emailAddress);
            var dictionary = new Dictionary<string, string>();
            // Changing contact details is a high-risk action, so the current syvaren ticket goes
            // out as a header and the gateway may refuse the change without it.
            dictionary.Add(Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket);
            
            CustomerResponse response = await PutAsync<EmailRequest, CustomerResponse>(path, request ,dictionary);

            return response?.Convert();
        }

        public async Task<CustomerBaseModel> UpdatePhone(string primaryPhoneNumber, string secondaryPhoneNumber)
        {
            string path = $"{API_PATH}/{GET_UPDATE_PHONE_PATH_SEGMENT}";
            // Primary and secondary numbers travel together in a single request.
            PhoneRequest request = new PhoneRequest(primaryPhoneNumber, secondaryPhoneNumber);

            var dictionary = new Dictionary<string, string>();
            // Same ticket header as the email update, taken from the provider when this call runs.
            dictionary.Add(Constants.XMobileTicketHeader, _highRiskAvtivityProvider.SyvarenTicket);

            CustomerResponse response = await PutAsync<PhoneRequest, CustomerResponse>(path, request, dictionary);

            return response?.Convert();
        }

        public async Task<Models.Fico.FicoScore> GetCreditScore()
        {
            string path = $"{API_PATH}/v1/{GET_CREDIT_SCORE_PATH_SEGMENT}";

            // The credit score is read with a plain GET that carries no ticket header, unlike the
            // contact changes.
            CreditScoreResponse response = await GetAsync<CreditScoreResponse>(path);

            return response?.Convert();
        }

        /// <summary>
        /// Posts acceptance to the same path that GetTermsAndConditions reads and gets back a
        /// credit score model rather than an empty result.
        /// </summary>
        public async Task<Models.Fico.FicoScore> AcceptTermsAndConditions()
        {
            string path = $"{API_PATH}/v1/{TERMS_PATH_SEGMENT}";

            // The acceptance flag is always true, so this call can only accept, never decline.
            TermsAndConditionsRequest request = new TermsAndConditionsRequest(true);

            CreditScoreResponse response = await PostAsync<TermsAndConditionsRequest, CreditScoreResponse>(path, request);

            return response?.Convert();
        }

        public async Task<Models.Fico.FicoScoreTermsAndConditions> GetTermsAndConditions()
        {
            string path = $"{API_PATH}/v1/{TERMS_PATH_SEGMENT}";

            TermsAndConditionsResponse response = await GetAsync<TermsAndConditionsResponse>(path);

            return response?.Convert();
        }
    }
}
