/*
 * Fetches one page of transactions for an account through the inherited GetAsync. The account
 * alias id goes into the path, and type, subtype, bank type and paging values go into a name/value
 * collection. The TransactionsResponse is converted into AccountTransactionsDetails using the same
 * type and subtype. A null response yields null.
 */
using System.Collections.Specialized;
using System.Threading.Tasks;

using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transactions;
using PeltaLio.Shared.Services.MobileFabric;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Transactions
{
    public class TransactionsService : BaseService
    {
        const string API_PATH = "sample.account.api";

        public TransactionsService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService) : base(deviceInfoProvider, session, languageProvider, httpService)
        {
        }

        public async Task<AccountTransactionsDetails> GetTransactions(string accountAliasId, AccountType type, AccountSubType subType, string bankType, int pageNumber, int pageSize)
        {
            // Enum values are sent as their descriptions from EnumHelper, not as enum names. Page
            // number and size are sent as plain decimal text, for example 2 and 10 become "2" and
            // "10".
            var parameters = new NameValueCollection
            {
                { "type", EnumHelper.GetDescription(type) },
                { "subType", EnumHelper.GetDescription(subType) },
                { "bankType", bankType },
                { "pageNumber", pageNumber.ToString() },
                { "pageSize", pageSize.ToString() }
            };
            var transactionDetails = await GetAsync<TransactionsResponse>($"{API_PATH}/v1/accounts/{accountAliasId}/transactions", parameters);

            // Convert needs the type and subtype again because the response alone is not given
            // them.
            return transactionDetails?.Convert(type, subType);
        }
    }   
}
