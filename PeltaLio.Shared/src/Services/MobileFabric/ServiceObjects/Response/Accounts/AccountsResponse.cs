/*
 * Turns the service host's accounts reply into an AccountList, and as a side effect stores the
 * customer's decrypted contact details on the session. Convert picks one source for each
 * AccountsFilter. That source is either the paged HostAccount groups, whose per-section detail
 * lists GetAccounts reaches by reflection, or a flat list of check-card or check-order accounts.
 * Every detail record becomes an Account whose name and nickname are its HTML-decoded display
 * label. Records from the loan section are also collected as credit accounts. Contact fields
 * arrive encrypted and are decrypted through the supplied provider before they reach the session.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Settings;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Account;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts;
using PeltaLio.Shared.Resources;
using System;
using System.Collections.Generic;
using System.Web;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    public class AccountsResponse : BaseServiceHostResponse
    {
        /// <summary>
        /// Read from the brandingID key and copied unchanged into the returned AccountList.
        /// </summary>
        [JsonProperty("brandingID")]
        public CustomerTier CustomerTier { get; set; }

        /// <summary>
        /// Default source of account groups for Convert, used for every filter without its own
        /// case.
        /// </summary>
        [JsonProperty("acctListPag")]
        public List<HostAccount> AccountListPage { get; set; }

        /// <summary>
        /// Used in place of AccountListPage when the filter is ScheduledTransfer.
        /// </summary>
        [JsonProperty("schedAcctPage")]
        public List<HostAccount> ScheduledTransfersAccountListPage { get; set; }

        /// <summary>
        /// Used in place of AccountListPage when the filter is RecentTransfer.
        /// </summary>
        [JsonProperty("recAcctPage")]
        public List<HostAccount> RecentTransfersAcctListPage { get; set; }

        /// <summary>
        /// Read only when the filter is NewCheckCardEligible; each entry becomes one flat Account
        /// with no Category.
        /// </summary>
        [JsonProperty("addANewCheckCardAccount")]
        public List<HostAccountDetail> CheckCardAcctListPage { get; set; }

        /// <summary>
        /// Read only when the filter is ChecksOrderEligible, in the same flat form as the
        /// check-card list.
        /// </summary>
        [JsonProperty("orderChecksAccounts")]
        public List<HostAccountDetail> OrderChecksAccounts { get; set; }

        /// <summary>
        /// FirstName through SecondaryPhoneNumber hold encrypted text that Convert decrypts before
        /// storing it on the session.
        /// </summary>
        public string FirstName { get; set; }

        public string LastName { get; set; }

        [JsonProperty("customerEmail")]
        public string EmailAddress { get; set; }

        [JsonProperty("address")]
        public string AddressLine1 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        [JsonProperty("zipCode")]
        public string Zip { get; set; }

        [JsonProperty("primaryphone")]
        public string PrimaryPhoneNumber { get; set; }

        [JsonProperty("secondaryPhone")]
        public string SecondaryPhoneNumber { get; set; }

        [JsonProperty("ficoEligible")]
        public bool IsFicoEligible { get; set; }

        public bool IsDepositOnly { get; set; }

        public string RdcEligible { get; set; }

        public string CardRewards { get; set; }

        public string GivenName { get; set; }

        /// <summary>
        /// Builds the list for one filter in three steps: grouped accounts, then check-card or
        /// check-order accounts, then session contact info. The session and crypto provider are
        /// used only in that last step.
        /// </summary>
        public AccountList Convert(AccountsFilter filter, ISession session, ICryptoProvider cryptoProvider)
        {
            var accounts = new List<Account>();
            var creditAccounts = new List<Account>();
            List<HostAccount> accountsPages;
            // The two eligibility filters set no group source, so their result holds only the flat
            // list read below, which must be non-null for anything to be added.
            switch (filter)
            {
                case AccountsFilter.RecentTransfer:
                    accountsPages = RecentTransfersAcctListPage;
                    break;
                case AccountsFilter.ScheduledTransfer:
                    accountsPages = ScheduledTransfersAccountListPage;
                    break;
                case AccountsFilter.NewCheckCardEligible:
                case AccountsFilter.ChecksOrderEligible:
                    accountsPages = null;
                    break;
                default:
                    accountsPages = AccountListPage;
                    break;
            }
            if (accountsPages != null)
            {
                foreach (var val in accountsPages)
                {
                    // Each header names one section of the group. GetAccounts returns all of that
                    // section's accounts, and returns the loan-section ones again through the out
                    // list, so a loan account is referenced in both Accounts and CreditAccounts.
                    foreach (var header in val.DsSegUI)
                    {
                        accounts.AddRange(GetAccounts(header, val, out var headerCreditAccounts));
                        creditAccounts.AddRange(headerCreditAccounts);
                    }
                }
            }
            if (CheckCardAcctListPage != null && filter == AccountsFilter.NewCheckCardEligible)
            {
                foreach (var newAcc in CheckCardAcctListPage)
                {
                    // HtmlDecode turns entity text such as "Savings &amp; Checking" into "Savings
                    // & Checking" for both name and nickname.
                    var accountName = HttpUtility.HtmlDecode(newAcc.AccountDisplayLabel);
                    // A null relationship type is replaced by the name of ErrorNa before it
                    // reaches EnumHelper.GetEnum.
                    accounts.Add(new Account
                    {
                        Name = accountName,
                        NickName = accountName,
                        AccountAliasId = newAcc.AccountAliasId,
                        NWAccountAliasId = newAcc.NwAccountAliasId,
                        Type = newAcc.AccountType,
                        OriginalAccountType = newAcc.NolbAccountType,
                        NolbAccountType = EnumHelper.GetEnum<AccountType>(newAcc.NolbAccountType, true),
                        NolbAccountSubType = EnumHelper.GetEnum<AccountSubType>(newAcc.NolbAccountSubType, true),
                        BankNumber = newAcc.NolbAccountBank,
                        CompanyId = newAcc.CompanyId,
                        MinimumDue = newAcc.MinimumDue,
                        DueDate = newAcc.DateDue,
                        MaskedNumber = newAcc.AccountMaskNum,
                        TransferFrom = newAcc.TransferFrom,
                        TransferTo = newAcc.TransferTo,
                        FromAccountProdCd = newAcc.FromAccountProdCd,
                        CurrentBalanceLabel = AppResources.CurrentBalanceLabel,
                        StatementEligible = newAcc.StatementEligible,
                        StatementEnrollmentStatus = EnumHelper.GetEnum<EnrollmentStatus>(newAcc.StatementEnrollmentStatus, true),
                        Email = newAcc.StatementEmail,
                        CreditCardRelationshipType = EnumHelper.GetEnum<CreditCardRelationshipType>(newAcc.CreditCardRelationshipType ?? CreditCardRelationshipType.ErrorNa.ToString(), true),
                        Grace = newAcc.Grace,
                        LastProcessDate = newAcc.LastProcessDate,
                        CurrentProcessDate = newAcc.CurrentProcessDate
                    });
                }
            }
            // Copies the same fields as the check-card path, except that
            // CreditCardRelationshipType is passed on without the ErrorNa substitution.
            if (filter == AccountsFilter.ChecksOrderEligible && OrderChecksAccounts != null)
            {
                foreach (var newAcc in OrderChecksAccounts)
                {
                    var accountName = HttpUtility.HtmlDecode(newAcc.AccountDisplayLabel);
                    accounts.Add(new Account()
                    {
                        Name = accountName,
                        NickName = accountName,
                        AccountAliasId = newAcc.AccountAliasId,
                        NWAccountAliasId = newAcc.NwAccountAliasId,
                        OriginalAccountType = newAcc.NolbAccountType,
                        Type = newAcc.AccountType,
                        NolbAccountType = EnumHelper.GetEnum<AccountType>(newAcc.NolbAccountType, true),
                        NolbAccountSubType = EnumHelper.GetEnum<AccountSubType>(newAcc.NolbAccountSubType, true),
                        BankNumber = newAcc.NolbAccountBank,
                        CompanyId = newAcc.CompanyId,
                        MinimumDue = newAcc.MinimumDue,
                        DueDate = newAcc.DateDue,
                        MaskedNumber = newAcc.AccountMaskNum,
                        TransferFrom = newAcc.TransferFrom,
                        TransferTo = newAcc.TransferTo,
                        FromAccountProdCd = newAcc.FromAccountProdCd,
                        CurrentBalanceLabel = AppResources.CurrentBalanceLabel,
                        StatementEligible = newAcc.StatementEligible,
                        StatementEnrollmentStatus = EnumHelper.GetEnum<EnrollmentStatus>(newAcc.StatementEnrollmentStatus, true),
                        Email = newAcc.StatementEmail,
                        CreditCardRelationshipType = EnumHelper.GetEnum<CreditCardRelationshipType>(newAcc.CreditCardRelationshipType, true),
                        Grace = newAcc.Grace,
                        LastProcessDate = newAcc.LastProcessDate,
                        CurrentProcessDate = newAcc.CurrentProcessDate
                    });
                }
            }

            // Any exception from decryption or from writing to the session goes to CrashLogger and
            // is swallowed, so the account list is still returned.
            try
            {
                // Contact info is written only for a session with a non-empty UserId; a null
                // session skips this block.
                if (!string.IsNullOrEmpty(session?.UserId))
                {
                    // Name falls back to the decrypted last name only when decrypting the first
                    // name gives null; an empty string does not trigger the fallback.
                    session.ContactInfo = new ContactInfo
                    {
                        Name = cryptoProvider.Decrypt(FirstName) ?? (cryptoProvider
                            .Decrypt(LastName)),
                        MailingAddress = new Models.Address
                        {
                            City = cryptoProvider.Decrypt(City), State = cryptoProvider.Decrypt(State),
                            Zip = cryptoProvider.Decrypt(Zip), Line1 = cryptoProvider.Decrypt(AddressLine1)
                        },
                        PrimaryPhoneNumber = cryptoProvider.Decrypt(PrimaryPhoneNumber),
                        SecondaryPhoneNumber = cryptoProvider.Decrypt(SecondaryPhoneNumber),
                        EmailAddress = cryptoProvider.Decrypt(EmailAddress)
                    };
                }
                // GivenName is copied as received, without decryption, and is assigned even when
                // the UserId check fails.
                session.GivenName = GivenName;
            }
            catch (Exception e)
            {
                CrashLogger.TrackError(e);
            }

            // IsSuccessful and ErrorMessage come from the base response; the account lists are
            // empty, not null, when nothing matched.
            return new AccountList
            {
                IsSuccessful = this.IsSuccessful,
                Accounts = accounts,
                CustomerTier = this.CustomerTier,
                IsFicoEligible = this.IsFicoEligible,
                CreditAccounts = creditAccounts,
                ErrorMessage = ErrorMessage
            };
        }

        /// <summary>
        /// Converts every detail record in one header's section of a HostAccount into an Account
        /// whose Category is the header name. Loan-section accounts are also returned through the
        /// out list.
        /// </summary>
        private List<Account> GetAccounts(AccountHeader header, HostAccount hostAccount, out List<Account> creditAccount)
        {
            // First letter for CollName needs to be capitalized. It needs to match HostAccount property names
            header.CollName = $"{Char.ToUpper(header.CollName[0])}{header.CollName.Substring(1)}";
            var accounts = new List<Account>();
            creditAccount = new List<Account>();
            // The section is found by reflection; for a CollName of "dsLoan", the property
            // "DsLoan" is read. The header object keeps the capitalized name afterwards.
            var details = hostAccount.GetType().GetProperty(header.CollName).GetValue(hostAccount) as List<HostAccountDetail>;
            foreach (var acc in details)
            {
                var accountName = HttpUtility.HtmlDecode(acc.AccountDisplayLabel);
                // RdcEligible and IsCardRewardsEligible are true for "Y" in any case, so "y"
                // counts, while IsBusinessAccount needs an exact uppercase "Y". A null
                // relationship type again becomes ErrorNa's name before parsing.
                Account account = new Account
                {
                    Name = accountName,
                    NickName = accountName,
                    Category = header.HeaderName,
                    AccountAliasId = acc.AccountAliasId,
                    NWAccountAliasId = acc.NwAccountAliasId,
                    OriginalAccountType = acc.NolbAccountType,
                    Type = acc.AccountType,
                    NolbAccountType = EnumHelper.GetEnum<AccountType>(acc.NolbAccountType, true),
                    NolbAccountSubType = EnumHelper.GetEnum<AccountSubType>(acc.NolbAccountSubType, true),
                    BankNumber = acc.NolbAccountBank,
                    CompanyId = acc.CompanyId,
                    MinimumDue = acc.MinimumDue,
                    DueDate = acc.DateDue,
                    MaskedNumber = acc.AccountMaskNum,
                    TransferFrom = acc.TransferFrom,
                    TransferTo = acc.TransferTo,
                    FromAccountProdCd = acc.FromAccountProdCd,
                    CurrentBalanceLabel = AppResources.CurrentBalanceLabel,
                    IsDepositOnly = acc.IsDepositOnly,
                    RdcEligible = !string.IsNullOrEmpty(acc?.RdcEligible) && acc.RdcEligible.Equals("Y", StringComparison.InvariantCultureIgnoreCase),
                    IsCardRewardsEligible = !string.IsNullOrEmpty(acc?.CardRewards) && acc.CardRewards.Equals("Y", StringComparison.InvariantCultureIgnoreCase),
                    TsysAccountId = acc.TsysAccountId,
                    TsysCustomerId = acc.TsysCustomerId,
                    ProductName = acc.ProductName,
                    IsBusinessAccount = acc.IsBusinessAccount == "Y",
                    CreditCardRelationshipType = EnumHelper.GetEnum<CreditCardRelationshipType>(acc.CreditCardRelationshipType ?? CreditCardRelationshipType.ErrorNa.ToString(), true)
                };

                // Each title and amount pair is copied only when its description is non-empty; for
                // example, an empty Desc3 leaves AvailableCreditTitle and AvailableCreditAmount at
                // their defaults.
                if (!string.IsNullOrEmpty(acc.Desc1))
                {
                    account.AvailableBalanceTitle = acc.Desc1;
                    account.AvailableBalanceAmount = acc.AvailableBalance;
                }
                if (!string.IsNullOrEmpty(acc.Desc2))
                {
                    account.CurrentBalanceTitle = acc.Desc2;
                    account.CurrentBalanceAmount = acc.CurrentBalance;
                }
                if (!string.IsNullOrEmpty(acc.Desc3))
                {
                    account.AvailableCreditTitle = acc.Desc3;
                    account.AvailableCreditAmount = acc.AvailableCredit;
                }
                // Statement and process-date fields are copied for every account, whichever
                // descriptions were present.
                account.StatementEligible = acc.StatementEligible;
                account.StatementEnrollmentStatus = EnumHelper.GetEnum<EnrollmentStatus>(acc.StatementEnrollmentStatus, true);
                account.Email = acc.StatementEmail;
                account.CreditCardRelationshipType = EnumHelper.GetEnum<CreditCardRelationshipType>(acc.CreditCardRelationshipType ?? CreditCardRelationshipType.ErrorNa.ToString(), true);
                account.Grace = acc.Grace;
                account.LastProcessDate = acc.LastProcessDate;
                account.CurrentProcessDate = acc.CurrentProcessDate;

                // Credit type
                if (header.CollName.ToLower() == "dsloan")
                {
                    // CollName was capitalized above, so the lowercase comparison matches "DsLoan"
                    // or any other casing of dsloan.
                    creditAccount.Add(account);
                }

                // Every account, credit or not, is also returned in the main list.
                accounts.Add(account);
            }

            return accounts;
        }
    }
}
