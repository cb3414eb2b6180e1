/*
 * Fetches transaction images, yearly statement lists and single statement documents from the
 * docs-and-images gateway API. GetTransactionImages and GetStatementData send typed GET requests
 * with query parameters and map the result with Convert. GetStatements reads an untyped JSON
 * result instead and builds the StatementList itself, choosing the outcome from the JSON shape. A
 * Statement from that list supplies the alias, id, type and date that GetStatementData puts into
 * its request.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Flurl.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TransactionImages;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.DocsImages;
using PeltaLio.Shared.Services.MobileFabric;
using Account = PeltaLio.Shared.Models.Accounts.Account;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.DocsImages 
{
    public class DocsImagesService : BaseService, IDocsImagesService
    {
        private const string API_PATH = "examplebank.docs.images.api";
        public DocsImagesService(IDeviceInfoProvider deviceInfoProvider,
                                 ISession session,
                                 ILanguageProvider languageProvider,
                                 HttpService httpService) : base(deviceInfoProvider, session, languageProvider, httpService)
        {
        }

        public async Task<TransactionImageDetails> GetTransactionImages(string accountAliasId, long imageId, decimal amount, string postingDate, ImageMediaType mediaType,
                                                                                                            int timeoutSeconds)
        {
            // The account alias and image id go in the path, while the amount, posting date and
            // media type go in the query string.
            string path = $"{API_PATH}/v1/accounts/{accountAliasId}/transaction/image/{imageId}";

            NameValueCollection queryParams =  new NameValueCollection();
            // The amount is sent with the invariant culture, so the decimal separator is always a dot.
            queryParams.Add("amount", amount.ToString(CultureInfo.InvariantCulture)); 
            queryParams.Add("postingDate", postingDate);
            // The media type is sent as its enum description text.
            queryParams.Add("mediaType", EnumHelper.GetDescription(mediaType));


            // The caller's timeoutSeconds is passed through unchanged, and a null response yields
            // null.
            TransactionImagesResponse response = await GetAsync<TransactionImagesResponse>(path, queryParams, timeoutSeconds);

            return response?.Convert();

        }

        public async Task<StatementList> GetStatements(Account account, int year)
        {
            try
            {
                // GPR products are looked up by their NW alias id, and every other subtype uses
                // the regular alias id.
                string accountAliasId = account.NolbAccountSubType == AccountSubType.GprProduct
                    ? account.NWAccountAliasId
                    : account.AccountAliasId;
                // GetObjectAsync returns a dynamic JSON value whose runtime type decides the
                // result below; the account type and subtype go as enum descriptions and the year
                // as plain digits, for example 2023.
                dynamic response = await GetObjectAsync($"{API_PATH}/v1/accounts/{accountAliasId}/documents",
                    new NameValueCollection()
                    {
                        { "accountType", EnumHelper.GetDescription(account.NolbAccountType) },
                        { "accountSubType", EnumHelper.GetDescription(account.NolbAccountSubType) },
                        { "productCode", account.FromAccountProdCd },
                        { "bankNumber", account.BankNumber },
                        { "year", year.ToString() }
                    }, 0);

                if (response == null)
                {
                    return new StatementList() { IsSuccessful = false, ErrorMessage = "response is null" };
                }

                // A JSON object instead of an array is still reported as successful but has no
                // Items, and it carries the server's errorMsg, status and title for the caller to
                // check.
                if (response is JObject)
                {
                    return new StatementList()
                    {
                        IsSuccessful = true,
                        ErrorMessage = response["errorMsg"]?.ToString(),
                        Status = response["status"]?.ToString(),
                        Title = response["title"]?.ToString()
                    };
                }
                else if (response is JArray)
                {
                    // The array is turned back into text and deserialized into Statement objects,
                    // so an empty array gives an empty Items list.
                    var statementListResponse = new StatementList();
                    statementListResponse.Items =
                        new List<Statement>(JsonConvert.DeserializeObject<Statement[]>(response.ToString()));
                    statementListResponse.IsSuccessful = true;

                    return statementListResponse;
                }

                
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Any exception, including a failed deserialization or a missing account, becomes
                // an unsuccessful list carrying the exception message.
                return new StatementList() { IsSuccessful = false, ErrorMessage = ex.Message };
            }

            // Reached only when the response is neither null, an object nor an array, such as a
            // bare JSON value, and callers then receive null.
            return null;
        }

        public async Task<StatementData> GetStatementData(Statement statement)
        {
            const int timeout = 0;

            // The alias and document id come from the statement itself rather than from an
            // account.
            string path = $"{API_PATH}/v1/accounts/{statement.AccountAliasId}/documents/{statement.Id}";

            NameValueCollection queryParams = new NameValueCollection()
            {
                { "documentType", statement.Type },
            };
            // The date is sent in en-US short form (M/d/yyyy), whatever the app language.
            queryParams.Add("documentDate", statement.Date.ToString("d", new CultureInfo("en-US")));

            GetStatementDataResponse response = await GetAsync<GetStatementDataResponse>(path, queryParams, timeout);

            return response?.Convert();
        }
    }
}
