/*
 * Flattens a paged cashback-accounts reply into one CashbackAccounts model, merging the nested
 * account lists of every offer account into a single list of Account models. Success is taken from
 * the page-count field rather than from the base status.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards
{
    using System.Collections.Generic;
    using System.Linq;
    using JetBrains.Annotations;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Models.Accounts;
    using PeltaLio.Shared.Models.Rewards;

    [UsedImplicitly]
    public class GetCashbackAccountsResponse : BaseResponse
    {
        [JsonProperty("offerAccountNoOFPages")]
        public string OfferAccountNoOfPages { get; set; }

        [JsonProperty("offersAccounts")]
        public List<Poco.Rewards.CashbackOfferAccount> OffersAccounts { get; set; }

        /// <summary>
        /// Overrides the base flag: a null, empty or whitespace offerAccountNoOFPages counts as
        /// failure, whatever the base status says.
        /// </summary>
        public override bool IsSuccessful => !string.IsNullOrWhiteSpace(this.OfferAccountNoOfPages);

        [NotNull]
        public CashbackAccounts Convert()
        {
            // SelectMany concatenates the accounts of every offer account in order, so two offer
            // accounts holding 2 and 3 accounts give a list of 5. A null OffersAccounts gives an
            // empty list.
            var cashbackAccounts = new CashbackAccounts
            {
                IsSuccessful = IsSuccessful,
                CashbackAccountsList = this.OffersAccounts
                    ?.SelectMany(x => x.CashbackAccounts)
                    .Select(x => new Account
                    {
                        Name = x.AccountDisplayLabel,
                        AccountAliasId = x.AccountNumOriginal,
                        MaskedNumber = x.AcctNumMaskedR3,
                        CardRewards = x.CardRewards
                    }).ToList() ?? new List<Account>()
            };

            return cashbackAccounts;
        }
    }
}
