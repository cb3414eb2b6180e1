/*
 * Holds one account's data as plain settable values and derives display strings, screen-reader
 * text and eligibility flags from them each time a getter runs. The derived properties build on
 * one another: DisplayAmountTitle and DisplayAmount choose between the available and current
 * balance, the accessibility titles combine those with NameWithNumber or DisplayName, and
 * IsNegativeBalance parses DisplayAmount back into a number. Nothing is cached, so every getter
 * reflects the latest setter values. Grace is the one getter that also resolves a configuration
 * provider through AppContainer when it is read. Many getters return an empty string when the name
 * or masked number is missing, and the getters that chain them test for that emptiness.
 */
using System.Globalization;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PeltaLio.Shared.Models.Accounts
{
    public class Account
    {
        /// <summary>
        /// Raw value behind Grace. It only takes effect when the GraceOverdraftFeeWaiver feature is
        /// available at read time.
        /// </summary>
        private bool _grace;

        public string AccountAliasId { get; set; }

        public string NWAccountAliasId { get; set; }

        public string Name { get; set; }

        public string CurrentBalanceLabel { get; set; }

        public string Category { get; set; }

        public AccountType NolbAccountType { get; set; }

        public AccountSubType NolbAccountSubType { get; set; }

        public string BankNumber { get; set; }

        public string CompanyId { get; set; }

        public string NickName { get; set; }

        public string DueDate { get; set; }

        public string MinimumDue { get; set; }

        public string TransferFrom { get; set; }

        public string TransferTo { get; set; }

        public string MaskedNumber { get; set; }

        public string FromAccountProdCd { get; set; }

        public string TypeOfAccount { get; set; }

        public string AccountTransNumber { get; set; }

        public bool IsBusinessAccount { get; set; }

        public string ProductType { get; set; }

        public bool StatementEligible { get; set; }

        public bool UpdateStyle { get; set; }

        public EnrollmentStatus StatementEnrollmentStatus { get; set; }

        public string Email { get; set; }

        public string ProductName { get; set; }

        public string CardRewards { get; set; }

        public CreditCardRelationshipType CreditCardRelationshipType { get; set; }

        /// <summary>
        /// True only when both the type and the subtype are InstallmentLoan. Both accessibility
        /// titles use it to decide whether to read out MinimumDue.
        /// </summary>
        public bool ShowCurrentAmountDue
        {
            get
            {
                return NolbAccountType == AccountType.InstallmentLoan
                    && NolbAccountSubType == AccountSubType.InstallmentLoan;
            }
        }

        /// <summary>
        /// Covers installment loans with any subtype other than InstallmentLoan, the TexasHeloc
        /// subtype under any type, and mortgage lines of credit. It can never be true at the same
        /// time as ShowCurrentAmountDue, because that flag needs the InstallmentLoan subtype, which
        /// none of these branches accepts.
        /// </summary>
        public bool ShowAvailableCredit
        {
            get
            {
                return (NolbAccountType == AccountType.InstallmentLoan
                    && NolbAccountSubType != AccountSubType.InstallmentLoan)
                    || NolbAccountSubType == AccountSubType.TexasHeloc
                    || (NolbAccountType == AccountType.MortgageLoan
                    && NolbAccountSubType == AccountSubType.LineOfCredit);
            }
        }

        /// <summary>
        /// Keeps the first 30 characters of Name and the last five characters of MaskedNumber. For
        /// example, "Everyday Checking" with "*****1234" gives "Everyday Checking *1234". Only null
        /// returns empty; an empty Name or MaskedNumber still produces a string with the space.
        /// </summary>
        public string NameWithNumber
        {
            get
            {
                if (Name != null && MaskedNumber != null)
                {
                    var substringName = Name.Length > 30 ? Name.Substring(0, 30) : Name;
                    var substringMaskedNumber = MaskedNumber.Length > 5
                        ? MaskedNumber.Substring(MaskedNumber.Length - 5, 5)
                        : MaskedNumber;
                    return substringName + " " + substringMaskedNumber;
                }
                return string.Empty;
            }
        }

        public string AccessibilityNameWithNumber
        {
            get
            {
                var name = NameWithNumber;
                // Appends the button announcement only when there is a name to announce, so an
                // empty NameWithNumber stays empty.
                return !string.IsNullOrEmpty(name) ? name + " . " + AppResources.AdaButton : string.Empty;
            }
        }

        public string AccessibilityNameWithFormattedText
        {
            get
            {
                // The last five characters lose their first character, and the rest are
                // comma-joined so a screen reader speaks each digit on its own: "*1234" becomes
                // "1234" and then "1,2,3,4". A one-character MaskedNumber leaves nothing to read
                // after the ending-in label.
                if (!string.IsNullOrWhiteSpace(MaskedNumber) && !string.IsNullOrWhiteSpace(Name))
                {
                    var maskedNumber = MaskedNumber.Length > 5 ? MaskedNumber.Substring(MaskedNumber.Length - 5, 5) : MaskedNumber;
                    return (Name.Length > 30 ? Name.Substring(0, 30) : Name) + " " + AppResources.Accounts_Ending_In + " " + string.Join<char>(",", maskedNumber.Remove(0, 1));
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Wraps the formatted text in a go-to prefix and a button suffix. It returns empty
        /// whenever that text is empty.
        /// </summary>
        public string AccessibilityNameWithFormattedTextButton
        {
            get =>
                string.IsNullOrWhiteSpace(AccessibilityNameWithFormattedText)
                    ? string.Empty
                    : AppResources.Goto_CardHubADA + " " + AccessibilityNameWithFormattedText + " . " + AppResources.AdaButton;
        }

        /// <summary>
        /// Built from NickName rather than Name, so it is empty for an account with no nickname. A
        /// nickname longer than 18 characters is cut to 18 and followed by "...": a 20-character
        /// nickname with "*1234" becomes 18 characters, then "... *1234".
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (!string.IsNullOrEmpty(MaskedNumber) && !string.IsNullOrEmpty(NickName))
                {
                    var getMaskedNumber = MaskedNumber.Length > 5 ? MaskedNumber.Substring(MaskedNumber.Length - 5, 5) : MaskedNumber;
                    var newNickname = NickName;
                    if (newNickname.Length > 18)
                    {
                        newNickname = newNickname.Substring(0, 18) + "...";
                    }
                    return $"{newNickname} {getMaskedNumber}";
                }
                return string.Empty;
            }
        }

        public string DisplayAccountTitle
        {
            get
            {
                // A Name over 13 characters keeps its first 13, trimmed, plus "...". The number
                // part is the five-character MaskedAccountNumber.
                if (!string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(MaskedAccountNumber))
                {
                    return Name.Length > 13
                        ? $"{Name.Substring(0, 13)?.Trim()}... {MaskedAccountNumber}"
                        : $"{Name} {MaskedAccountNumber}";
                }
                return string.Empty;
            }
        }

        public string DisplayAmountTitle
        {
            get
            {
                // Commercial lines of credit always show the current-balance label, matching
                // DisplayAmount's first branch.
                if (NolbAccountType == AccountType.CommercialLoan &&
                    NolbAccountSubType == AccountSubType.LineOfCredit)
                {
                    return AppResources.CardHub_CurrentBalance;
                }
                // The label follows AvailableBalanceTitle being non-empty, whereas DisplayAmount
                // picks its value by whether AvailableBalanceAmount is null.
                if (string.IsNullOrEmpty(AvailableBalanceTitle))
                {
                    return AppResources.CardHub_CurrentBalance;
                }
                return AppResources.CardHub_AvailableBalance;
            }
        }

        public string DisplayAmount
        {
            get
            {
                if (NolbAccountType == AccountType.CommercialLoan &&
                    NolbAccountSubType == AccountSubType.LineOfCredit)
                {
                    return CurrentBalanceAmount;
                }
                // Only a null available amount falls back to the current balance; an empty string
                // is returned as it is.
                return AvailableBalanceAmount ?? CurrentBalanceAmount;
            }
        }

        public string AccessibilityTitle
        {
            get
            {
                // The minus sign is replaced with the localized negative word so that "-12.50" is
                // read as that word followed by "12.50".
                var displayAccountAmount = DisplayAmount?.Replace("-", AppResources.Text_Negative + " ");
                var displayMinDueAmount = MinimumDue?.Replace("-", AppResources.Text_Negative + " ");
                var displayName = NameWithNumber;
                // Remove(0, 1) throws on an empty string, so it is applied only to a
                // non-empty MaskedNumber.
                var displayMaskedNumber = string.IsNullOrEmpty(MaskedNumber) ? MaskedNumber : MaskedNumber.Remove(0, 1);
                // Unlike AccessibilityNameWithFormattedText, this uses the whole MaskedNumber
                // minus its first character, not just the last five: "*****1234" becomes
                // "*,*,*,*,1,2,3,4".
                if (!string.IsNullOrEmpty(displayMaskedNumber))
                {
                    displayMaskedNumber = String.Join<char>(",", displayMaskedNumber);
                }

                // Needs a name, a label and an amount, and otherwise returns empty. Installment
                // loans that have a minimum due get the short form with the amount due. Every
                // other account is read as category, name, spelled-out number, label and amount,
                // followed by the activation hint.
                return !string.IsNullOrEmpty(displayName) && !string.IsNullOrEmpty(DisplayAmountTitle) && !string.IsNullOrEmpty(displayAccountAmount)
                    ? !string.IsNullOrEmpty(displayMinDueAmount) && ShowCurrentAmountDue
                        // If Installment loan
                        ? $"{displayName} . {DisplayAmountTitle}. {displayAccountAmount} . {AppResources.CurrentAmountDueLabel}. {displayMinDueAmount} . {AppResources.AdaButton}"
                        : $"{Category}. {Name}. {AppResources.AccountNumberEndingIn} {displayMaskedNumber} . {DisplayAmountTitle}. {displayAccountAmount} . {AppResources.AdaButton}. {AppResources.DoubleTapToActivate}"
                    : string.Empty;
            }
        }

        public string BalanceDetailsAccessibilityTitle
        {
            get
            {
                var displayAccountAmount = DisplayAmount?.Replace("-", AppResources.Text_Negative + " ");
                var displayMinDueAmount = MinimumDue?.Replace("-", AppResources.Text_Negative + " ");
                // DisplayName is nickname-based, so this whole title is empty for accounts without
                // a nickname or masked number.
                var displayName = DisplayName;

                if (!string.IsNullOrEmpty(displayName) && !string.IsNullOrEmpty(DisplayAmountTitle) && !string.IsNullOrEmpty(displayAccountAmount))
                {
                    // Checked in this order, but the two flags never hold together. An installment
                    // loan reads its minimum due; ShowAvailableCredit types read
                    // AvailableCreditAmount when it is non-empty; all other accounts get only
                    // name, label and amount.
                    if (!string.IsNullOrEmpty(displayMinDueAmount) && ShowCurrentAmountDue)
                    {
                        // If Installment loan
                        return
                            $"{displayName} . {DisplayAmountTitle}. {displayAccountAmount} . {AppResources.CurrentAmountDueLabel}. {displayMinDueAmount}";
                    }
                    if (!string.IsNullOrEmpty(AvailableCreditAmount) && ShowAvailableCredit)
                    {
                        return
                            $"{displayName} . {DisplayAmountTitle}. {displayAccountAmount} . {AppResources.Transactions_AvailableCredit_Ada}. {AvailableCreditAmount}";
                    }
                    return
                        $"{displayName} . {DisplayAmountTitle}. {displayAccountAmount}";
                }
                return string.Empty;
            }
        }

        public bool IsNegativeBalance
        {
            get
            {
                // Only checking and savings accounts can count as negative. The amount is parsed
                // with currency rules in the current culture, so "-$12.50" under en-US gives
                // -12.50 and returns true, while a null or unparseable DisplayAmount returns
                // false.
                if (NolbAccountType.Equals(AccountType.Checking) || NolbAccountType.Equals(AccountType.Savings))
                {
                    return
                        Decimal.TryParse(DisplayAmount, NumberStyles.Currency, CultureInfo.CurrentCulture, out var _balance)
                            ? (_balance < 0.00M)
                            : false;
                }
                return false;
            }
        }

        /// <summary>
        /// Grace already includes the feature check, so with the feature off only a negative
        /// deposit balance raises the alert.
        /// </summary>
        public bool AlertIndicator => IsNegativeBalance || Grace;

        public string ListDialogAccessibilityTitle
        {
            get
            {
                var title = BalanceDetailsAccessibilityTitle;
                // An empty title is passed through unchanged, so no lone button suffix is
                // produced.
                return !string.IsNullOrEmpty(title) ? title + " . " + AppResources.AdaButton : title;
            }
        }

        /// <summary>
        /// The number part exposes no more of MaskedNumber than its last four characters.
        /// </summary>
        public string DebugString => (Name.Truncate(4) ?? string.Empty) + AsteriskMaskedAccountNumber;

        public string AsteriskMaskedAccountNumber
        {
            get
            {
                if (!string.IsNullOrEmpty(MaskedNumber))
                {
                    var _maskedAccountNumber = MaskedNumber;
                    // Stars replace every character except the last four, and the length stays the
                    // same: "12345678" becomes "****5678". A value of four characters or fewer is
                    // returned untouched.
                    return _maskedAccountNumber.Length > 4
                        ? new string('*', _maskedAccountNumber.Length - 4)
                            + MaskedNumber.Substring(_maskedAccountNumber.Length - 4, 4)
                        : _maskedAccountNumber;
                }
                return string.Empty;
            }
        }

        public string MaskedAccountNumber
        {
            get
            {
                if (!string.IsNullOrEmpty(MaskedNumber))
                {
                    // Uses the same last-five cut as NameWithNumber and DisplayName, but returns
                    // empty rather than null when MaskedNumber is missing.
                    return MaskedNumber.Length > 5
                        ? MaskedNumber.Substring(MaskedNumber.Length - 5, 5)
                        : MaskedNumber;
                }
                return string.Empty;
            }
        }

        public string AvailableBalanceTitle { get; set; }

        public string CurrentBalanceTitle { get; set; }

        public string AvailableCreditTitle { get; set; }

        /// <summary>
        /// The amounts are kept as display strings. IsNegativeBalance is the only place in this
        /// class that parses one back into a number.
        /// </summary>
        public string AvailableBalanceAmount { get; set; }

        public string CurrentBalanceAmount { get; set; }

        public string AvailableCreditAmount { get; set; }

        /// <summary>
        /// Describes more broadly for general purposes
        /// Use NolbAccountType and NolbAccountSubType for explicit type checking purposes
        /// </summary>
        public string Type { get; set; }

        public bool IsLockItEligible
        {
            get
            {
                // Both lists are built anew on every read, and the account qualifies only if its
                // type and its subtype each appear. For example, Visa with FiaPersonalCreditCard
                // qualifies, while Visa with TsysBusinessCreditCard does not, because that subtype
                // is not listed.
                var allowedAccountTypes = new List<AccountType> {
                    AccountType.Checking,
                    AccountType.Savings,
                    AccountType.Visa,
                    AccountType.Mastercard,
                    AccountType.CheckCard
                };
                var allowedAccountSubTypes = new List<AccountSubType> {
                    AccountSubType.CheckingProduct,
                    AccountSubType.GprProduct,
                    AccountSubType.PcmaProduct,
                    AccountSubType.MoneyMarket,
                    AccountSubType.Na,
                    AccountSubType.FiaPersonalCreditCard,
                    AccountSubType.TsysPersonalCreditCard,
                    AccountSubType.EmployeeExpenseCreditCard
                };
                return allowedAccountTypes.Contains(this.NolbAccountType) && allowedAccountSubTypes.Contains(this.NolbAccountSubType);
            }
        }

        /// <summary>
        /// Counts Visa and Mastercard cards, installment loans and commercial loans. Mortgage loans
        /// and CheckCard are not included.
        /// </summary>
        public bool IsBorrowAccount => IsCreditCardAccount ||
            NolbAccountType == AccountType.InstallmentLoan ||
            NolbAccountType == AccountType.CommercialLoan;

        public bool IsCreditCardAccount => NolbAccountType == AccountType.Visa || NolbAccountType == AccountType.Mastercard;

        public bool IsTermItEligible { get; set; }

        public bool IsDepositOnly { get; set; }

        public bool RdcEligible { get; set; }

        public bool IsCardRewardsEligible { get; set; }

        public string TsysAccountId { get; set; }

        public string TsysCustomerId { get; set; }
        
        /// <summary>
        /// Recomputed on every read from the current type, subtype, relationship and enrollment
        /// values.
        /// </summary>
        public bool IsEligibleForStatementEmailUpdate => SetEligibleForStatementEmailUpdate();

        public bool Grace
        {
            // The stored flag is ANDed with the feature check on each read. Setting it to true
            // shows no effect while the feature is unavailable, and the provider is resolved on
            // every get.
            get =>
                _grace && AppContainer.Resolve<IConfigurationProvider>().IsFeatureAvailable(Feature.GraceOverdraftFeeWaiver);
            set => _grace = value;
        }

        public DateTime? LastProcessDate { get; set; }

        public DateTime? CurrentProcessDate { get; set; }

        public Dictionary<string, string> UpdatedTransactionsMemo { get; set; }

        public string OriginalAccountType { get; set; }

        /// <summary>
        /// When the resource culture is Spanish, the localized label is used. Any other culture,
        /// including a null Culture, uses the AvailableCreditTitle given to this object.
        /// </summary>
        public string AvailableCreditLabel =>
            AppResources.Culture?.TwoLetterISOLanguageName == "es"
                ? AppResources.AvailableCreditLabel
                : AvailableCreditTitle;

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the account is excluded when it is a Visa
        /// business or employee-expense card, when the relationship is Invalid or CoApplicant under
        /// any account type, or when it is force-enrolled. For example, a Mastercard with a
        /// CoApplicant relationship returns false.
        /// </summary>
        private bool SetEligibleForStatementEmailUpdate()
        {
            return
                !(NolbAccountType == AccountType.Visa &&
                 (NolbAccountSubType == AccountSubType.TsysBusinessCreditCard ||
                  NolbAccountSubType == AccountSubType.EmployeeExpenseCreditCard) ||
                 (CreditCardRelationshipType == CreditCardRelationshipType.Invalid ||
                 CreditCardRelationshipType == CreditCardRelationshipType.CoApplicant)) &&
                 StatementEnrollmentStatus != EnrollmentStatus.ForceEnrolled;
        }
    }
}
