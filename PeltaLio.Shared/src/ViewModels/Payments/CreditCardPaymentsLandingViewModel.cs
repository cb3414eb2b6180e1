/*
 * Drives a credit card payments landing page. InitializeAsync takes the selected card as its
 * parameter and sets the labels and a message from localized resources. It then builds the
 * scheduled payment and external account lists and clears the matching empty flags. The
 * constructor wires three commands to handlers that each write a line to the console.
 * ValidateContactInfo checks the session's contact details and, when any are missing, sets an
 * Alert whose cancel action navigates to the contact info page.
 */
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.CardHub;
using PeltaLio.Shared.Models.Payments;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Settings;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PeltaLio.Shared.ViewModels.Payments
{
    public class CreditCardPaymentsLandingViewModel : BaseViewModel
    {
        /// <summary>
        /// ValidateContactInfo rejects a mailing address whose state equals this code, the same as
        /// a blank state.
        /// </summary>
        const string INVALID_STATE_CODE = "ZZ";
        private readonly ISession _session;
        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;

        public CreditCardPaymentsLandingViewModel(INavigationProvider navigationProvider, ILanguageProvider languageProvider, ISession session) : base(session)
        {
            _session = session;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;

            // The title is looked up once at construction, and InitializeAsync does not refresh
            // it.
            PageTitle = _languageProvider["CreditCard_Payments_PageTitle"];
            
            // Each command runs one of the parameterless private handlers defined below.
            ViewAllScheduledPaymentsCommnad = CreateCommand(ViewAllScheduledPayments, true);
            OpenMakeAPaymentCommand = CreateCommand(MakeAPayment, true);
            AddAnExternalAccountCommand = CreateCommand(AndAnExternalAccount, true);
        }

        public ICommand ViewAllScheduledPaymentsCommnad { get; private set; }
        public ICommand OpenMakeAPaymentCommand { get; private set; }
        public ICommand AddAnExternalAccountCommand { get; private set; }

        /// <summary>
        /// Both lists are plain auto-properties that the Bind methods replace with new instances
        /// during InitializeAsync, so they stay null until then.
        /// </summary>
        public List<ScheduledPayment> ScheduledPaymentsList { get; set; }
        public List<ExternalAccount> ExternalAccountsList { get; set; }

        /// <summary>
        /// True means there are no scheduled payments to show; InitializeAsync resets it to true
        /// before binding, and BindScheduledPayments clears it only when its list has entries.
        /// </summary>
        private bool _isEmptyPayments;
        public bool IsEmptyPayments
        {
            get
            {
                return _isEmptyPayments;
            }

            set
            {
                SetProperty(ref _isEmptyPayments, value);
            }
        }

        private bool _isEmptyExternalAccounts;
        public bool IsEmptyExternalAccounts
        {
            get
            {
                return _isEmptyExternalAccounts;
            }

            set
            {
                SetProperty(ref _isEmptyExternalAccounts, value);
            }
        }

        private string _noCreditCardScheduledPaymentsMessage;
        public string NoCreditCardScheduledPaymentsMessage
        {
            get => _noCreditCardScheduledPaymentsMessage;
            set
            {
                SetProperty(ref _noCreditCardScheduledPaymentsMessage, value);
            }
        }

        /// <summary>
        /// Screen reader text for the make-a-payment button, composed in InitializeAsync from three
        /// resource strings.
        /// </summary>
        private string _makeAPaymentADA;
        public string MakeAPaymentADA
        {
            get => _makeAPaymentADA;
            set
            {
                SetProperty(ref _makeAPaymentADA, value);
            }
        }

        private string _cardNameLabel;
        public string CardNameLabel
        {
            get => _cardNameLabel;
            set
            {
                SetProperty(ref _cardNameLabel, value);
            }
        }

        private string _balanceDueLabel;
        public string BalanceDueLabel
        {
            get => _balanceDueLabel;
            set
            {
                SetProperty(ref _balanceDueLabel, value);
            }
        }

        /// <summary>
        /// The parameter must be a CardHubCard: the "as" cast yields null for any other type or for
        /// null, and the Account reads that follow would then throw NullReferenceException. The
        /// method returns a completed task holding a null Alert.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            var creditCardAccount = parameter as CardHubCard;
            // Both flags are reset through their backing fields before binding, so a repeated
            // initialization starts from the empty state and only non-empty lists clear them.
            _isEmptyPayments = true;
            _isEmptyExternalAccounts = true;

            NoCreditCardScheduledPaymentsMessage = _languageProvider["CreditCard_No_Scheduled_Payments"];
            CardNameLabel = creditCardAccount.Account.NameWithNumber;
            // The resource is a format pattern: placeholder 0 receives MinimumDue and 1 receives
            // DueDate, both formatted by string.Format in the current culture.
            BalanceDueLabel = string.Format(_languageProvider["CreditCard_Due_On"], creditCardAccount.Account.MinimumDue, creditCardAccount.Account.DueDate);

            // BindScheduledPayments needs the card to name each payment's target account, while
            // BindExternalAccounts takes no input.
            BindScheduledPayments(creditCardAccount);
            BindExternalAccounts();

            // The joined result reads "<make payment text>, <button text>. <double tap text>".
            MakeAPaymentADA = _languageProvider["CreditCard_Make_Payment"] + ", " + _languageProvider["AdaButton"] + ". " + _languageProvider["DoubleTapToActivate"];
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|payments|credit card payments", "payments");            
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Builds two fixed payments to the given card, dated 10 and 20 days from now, the first
        /// one-time and the second recurring. It then sets each payment's PaymentMessage.
        /// </summary>
        private void BindScheduledPayments(CardHubCard card)
        {
            ScheduledPayment mockPaymentOne = new ScheduledPayment() { PaymentId = 1, FromAccountName = "External Account", ToAccountName = card.Account.NameWithNumber, Amount = Convert.ToDecimal("1.00"), PaymentDate = DateTime.Now.AddDays(10), PaymentFrequency = _languageProvider["Payment_Frequency_OneTime"], IsOneTimePayment = true };
            ScheduledPayment mockPaymentTwo = new ScheduledPayment() { PaymentId = 2, FromAccountName = "External Account2", ToAccountName = card.Account.NameWithNumber, Amount = Convert.ToDecimal("2.00"), PaymentDate = DateTime.Now.AddDays(20), PaymentFrequency = _languageProvider["Payment_Frequency_Recurring"], IsOneTimePayment = false };
            ScheduledPaymentsList = new List<ScheduledPayment>();
            ScheduledPaymentsList.Add(mockPaymentOne);
            ScheduledPaymentsList.Add(mockPaymentTwo);

            if (ScheduledPaymentsList.Count > 0)
            {
                _isEmptyPayments = false;

                foreach (var scheduledPayment in ScheduledPaymentsList)
                {
                    // For example, Amount 1.00 and a date ten days out fill placeholder 0 with
                    // 1.00 and placeholder 1 with that date's short date string in the current
                    // culture.
                    scheduledPayment.PaymentMessage = string.Format(_languageProvider["Schedule_Payment_Details"], scheduledPayment.Amount, scheduledPayment.PaymentDate.ToShortDateString());

                }
            }            
        }

        /// <summary>
        /// Builds two fixed external accounts that carry display names only.
        /// </summary>
        private void BindExternalAccounts()
        {
            ExternalAccount mockExternalAccountOne = new ExternalAccount() { AccountName = "Account1 * 1234"};
            ExternalAccount mockExternalAccountTwo = new ExternalAccount() { AccountName = "Account2 * 5678"};     
            ExternalAccountsList = new List<ExternalAccount>();
            ExternalAccountsList.Add(mockExternalAccountOne);
            ExternalAccountsList.Add(mockExternalAccountTwo);

            if (ExternalAccountsList.Count > 0)
            {
                _isEmptyExternalAccounts = false;
            }
        }

        /// <summary>
        /// This handler and the two below only write their own name to the console.
        /// </summary>
        private void ViewAllScheduledPayments()
        {
            System.Console.WriteLine("ViewAllScheduledPayments clicked");
        }

        private void MakeAPayment()
        {
            System.Console.WriteLine("MakeAPayment clicked");
        }

        private void AndAnExternalAccount()
        {
            System.Console.WriteLine("AndAnExternalAccount clicked");
        }

        /// <summary>
        /// Returns false and sets Alert when ContactInfo or MailingAddress is null, when any
        /// required field is blank, or when the state equals INVALID_STATE_CODE. The || chain
        /// short-circuits left to right, so ContactInfo and MailingAddress are null-checked before
        /// their members are read.
        /// </summary>
        private bool ValidateContactInfo()
        {
            if (_session.ContactInfo == null || _session.ContactInfo.MailingAddress == null ||
                string.IsNullOrWhiteSpace(_session.ContactInfo.EmailAddress) ||
                string.IsNullOrWhiteSpace(_session.ContactInfo.PrimaryPhoneNumber) ||
                string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.Line1) ||
                string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.City) ||
                string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.State) ||
                _session.ContactInfo.MailingAddress.State.Equals(INVALID_STATE_CODE) ||
                string.IsNullOrWhiteSpace(_session.ContactInfo.MailingAddress.Zip))
            {
                // The cancel button carries the navigation to ContactInfoViewModel, while the
                // accept button runs an empty action.
                Alert = new Alert()
                {
                    Title = _languageProvider["Incomplete_Contact_Info_Heading"],
                    Message = _languageProvider["Incomplete_Contact_Info_Description"],
                    CancelButtonText = _languageProvider["View_ContactInfo_Button"],
                    AcceptButtonText = _languageProvider["DialogViewBackButton"],
                    CancelAction = async () =>
                    {
                        await _navigationProvider.NavigateToAsync<ContactInfoViewModel>();
                    },
                    ResponseAction = () =>
                    {
                    }
                };

                return false;
            }

            return true;
        }
    }
}
