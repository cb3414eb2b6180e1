/*
 * Drives a form for adding an external bank account. The user enters a routing number, an account
 * number and its confirmation, picks Checking or Savings from a two-item list, and may toggle
 * whether the account number is shown. Each text field is a Validatable whose rules are attached
 * in the constructor. AddAccount validates all three fields together and checks the type selection
 * before navigating. Localized accessibility strings are kept in step with the visible state: the
 * radio-button text is rebuilt on every selection, the checkbox text on every toggle, and the
 * account-number texts whenever those properties are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Payments
{
    public class AddExternalAccountViewModel : BaseViewModel
    {
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;

        /// <summary>
        /// ShowAccountTypeError is recomputed by AddAccount and cleared by SelectAccountType.
        /// ShowAccountNumberCheckBoxError is cleared by ShowAccountNumber.
        /// </summary>
        private bool _showAccountNumberCheckBoxError;
        private bool _showAccountTypeError;
        private bool _showBankName;

        /// <summary>
        /// These are created when the object is built, so they exist before the constructor
        /// registers them and attaches rules to them.
        /// </summary>
        private Validatable<string> _routingNumber = new Validatable<string>();
        private Validatable<string> _accountNumber = new Validatable<string>();
        private Validatable<string> _confirmAccountNumber = new Validatable<string>();

        private ExternalAccountViewModel _selectedAccountType;

        private bool _checkBoxChecked;

        private string _accountNumberADA;

        private string _confirmAccountNumberADA;

        private string _checkBoxADA;

        private string _cancelADA;

        private string _addAccountADA;

        /// <summary>
        /// Starts empty. PopulateAccountTypes appends the two options during InitializeAsync, so
        /// the list is empty between construction and initialization.
        /// </summary>
        private List<ExternalAccountViewModel> _accountTypes = new List<ExternalAccountViewModel>();

        private string _bankName;

        public AddExternalAccountViewModel(
            ISession session,
            ILanguageProvider languageProvider,
            INavigationProvider navigationProvider)
            : base(session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;

            // Registration reads the fields through their property getters. For AccountNumber and
            // ConfirmAccountNumber, that read also computes the initial accessibility text, so
            // _languageProvider must already be assigned. With no value yet, the unformatted label
            // key is used.
            AddValidations(new List<IValidatable>
            {
                RoutingNumber,
                AccountNumber,
                ConfirmAccountNumber
            });

            // Rules are attached only after the provider is set, because every validation message
            // is looked up through it.
            AddValidationRules();

            PageTitle = _languageProvider["Add_ExternalAccount_Page_Title"];

            // The selection arrives as an untyped object from the list, and SelectAccountType
            // ignores anything that is not an ExternalAccountViewModel.
            SelectListItemCommand = this.CreateRelayCommand<object>(SelectAccountType, false);
            ShowAccountNumberCommand = CreateCommand(ShowAccountNumber);
            AddAccountCommand = CreateCommandAsync(AddAccount);
            CancelCommand = CreateCommandAsync(Cancel);

            // A11y
            CancelADA = _languageProvider["ExternalAccount_Cancel_Button"] ?? "";
            // As with the cancel text above, a missing lookup result becomes an empty string
            // rather than null.
            AddAccountADA = _languageProvider["ExternalAccount_Add_Account_Button"] ?? "";
            // The initial checkbox text uses the unchecked wording, which matches CheckBoxChecked
            // starting as false.
            CheckBoxADA = GetShowAccountNumberCheckBoxADA();
        }

        public ICommand ShowAccountNumberCommand { get; private set; }

        public ICommand AddAccountCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public Validatable<string> RoutingNumber
        {
            get => _routingNumber;
            set => SetProperty(ref _routingNumber, value);
        }

        public string BankName
        {
            get => _bankName;
            set => SetProperty(ref _bankName, value);
        }

        /// <summary>
        /// The getter has a side effect: every read refreshes AccountNumberADA. When the number is
        /// shown, the text is the raw value. When it is hidden, the text is a formatted message
        /// that receives only the character count, so "12345" passes 5 to the template. A null or
        /// empty value falls back to the plain label key.
        /// </summary>
        public Validatable<string> AccountNumber
        {
            get
            {
                if (CheckBoxChecked)
                {
                    AccountNumberADA = _accountNumber?.Value?.ToString();
                }
                else
                {
                    AccountNumberADA = _accountNumber?.Value?.ToString().Length > 0 ? string.Format(_languageProvider["ExternalAccount_Account_Number_Formatted_ADA"], _accountNumber?.Value?.ToString().Length) : _languageProvider["ExternalAccount_Account_Number_ADA"];
                }

                return _accountNumber;
            }

            set => SetProperty(ref _accountNumber, value);
        }

        public string AccountNumberADA
        {
            get => _accountNumberADA;
            set => SetProperty(ref _accountNumberADA, value);
        }

        /// <summary>
        /// Mirrors AccountNumber. Reading it refreshes ConfirmAccountNumberADA with the same
        /// shown/hidden choice, using its own pair of localized keys.
        /// </summary>
        public Validatable<string> ConfirmAccountNumber
        {
            get
            {
                if (CheckBoxChecked)
                {
                    ConfirmAccountNumberADA = _confirmAccountNumber?.Value?.ToString();
                }
                else
                {
                    ConfirmAccountNumberADA = _confirmAccountNumber?.Value?.ToString().Length > 0 ? string.Format(_languageProvider["ExternalAccount_Confirm_Account_Number_Formatted_ADA"], _confirmAccountNumber?.Value?.ToString().Length) : _languageProvider["ExternalAccount_Confirm_Account_Number_ADA"];
                }

                return _confirmAccountNumber;
            }

            set => SetProperty(ref _confirmAccountNumber, value);
        }

        public string ConfirmAccountNumberADA
        {
            get => _confirmAccountNumberADA;
            set => SetProperty(ref _confirmAccountNumberADA, value);
        }

        public List<ExternalAccountViewModel> AccountTypes
        {
            get => _accountTypes;
            set => SetProperty(ref _accountTypes, value);
        }

        public ExternalAccountViewModel SelectedAccountType
        {
            get => _selectedAccountType;
            set => SetProperty(ref _selectedAccountType, value);
        }

        public bool ShowAccountNumberCheckBoxError
        {
            get => _showAccountNumberCheckBoxError;
            set => SetProperty(ref _showAccountNumberCheckBoxError, value);
        }

        public bool ShowAccountTypeError
        {
            get => _showAccountTypeError;
            set => SetProperty(ref _showAccountTypeError, value);
        }

        public bool ShowBankName
        {
            get => _showBankName;
            set => SetProperty(ref _showBankName, value);
        }

        /// <summary>
        /// Changing this does not update AccountNumberADA or ConfirmAccountNumberADA directly. They
        /// pick up the new mode the next time the field properties are read.
        /// </summary>
        public bool CheckBoxChecked
        {
            get => _checkBoxChecked;
            set => SetProperty(ref _checkBoxChecked, value);
        }

        public string CheckBoxADA
        {
            get => _checkBoxADA;
            set => SetProperty(ref _checkBoxADA, value);
        }

        public string CancelADA
        {
            get => _cancelADA;
            set => SetProperty(ref _cancelADA, value);
        }

        public string AddAccountADA
        {
            get => _addAccountADA;
            set => SetProperty(ref _addAccountADA, value);
        }

        /// <summary>
        /// Base initialization runs first. The account types are then filled in before the
        /// page-load event is tracked, and no alert is returned.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            PopulateAccountTypes();

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|payments|credit card add external account", "payments", null, null);
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// The rules are a length rule comparing EqualTo 9 for the routing number, a lower bound of
        /// 3 and an upper bound of 17 for the account number, and a match between the confirmation
        /// and AccountNumber. Each field also gets a not-null-or-empty rule. Both account-number
        /// bounds share one message key.
        /// </summary>
        private void AddValidationRules()
        {
            RoutingNumber.Validations.Add(new LengthRule<string>(ComparisonType.EqualTo) { RequiredLength = 9, ValidationMessage = _languageProvider["ExternalAccount_Invalid_Routing_Number"] });
            RoutingNumber.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["ExternalAccount_Validation_Error"] });
            AccountNumber.Validations.Add(new LengthRule<string>(ComparisonType.GreaterThanOrEqualTo) { RequiredLength = 3, ValidationMessage = _languageProvider["ExternalAccount_Invalid_Account_Number"] });
            AccountNumber.Validations.Add(new LengthRule<string>(ComparisonType.LessThanOrEqualTo) { RequiredLength = 17, ValidationMessage = _languageProvider["ExternalAccount_Invalid_Account_Number"] });
            AccountNumber.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["ExternalAccount_Validation_Error"] });
            ConfirmAccountNumber.Validations.Add(new MatchRule<string>(ConfirmAccountNumber, AccountNumber) { ValidationMessage = _languageProvider["ExternalAccount_Invalid_Confirm_Account_Number"] });
            ConfirmAccountNumber.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = _languageProvider["ExternalAccount_Validation_Error"] });
        }

        /// <summary>
        /// BankName is set only when the routing number passes validation and is left as it was
        /// otherwise. The navigation check below runs whether or not validation passed.
        /// </summary>
        public async Task GetBankName()
        {
            RoutingNumber.Validate();
            if (RoutingNumber.IsValid)
            {
                BankName = "Capital One";
            }

            if (RoutingNumber.Value == "000")
            {
                await _navigationProvider.PushToAsync<ExternalAccountViewModel>();
            }
        }

        private void PopulateAccountTypes()
        {
            // The same localized label serves as both the display text and the automation id.
            var checkingExternal = new ExternalAccountViewModel(null) { AccountType = AccountType.Checking, DisplayValue = _languageProvider["ExternalAccount_Account_Type_Checking"], IsSelected = false, AccountTypeCustomAutomationId = _languageProvider["ExternalAccount_Account_Type_Checking"] };
            var savingsExternal = new ExternalAccountViewModel(null) { AccountType = AccountType.Savings, DisplayValue = _languageProvider["ExternalAccount_Account_Type_Savings"], IsSelected = false, AccountTypeCustomAutomationId = _languageProvider["ExternalAccount_Account_Type_Savings"] };

            AccountTypes.Add(checkingExternal);
            AccountTypes.Add(savingsExternal);

            // Both items are added before their texts are built, so AccountTypes.Count is already
            // 2. The texts read position 1 of 2 and 2 of 2, both unchecked through the default
            // argument.
            checkingExternal.AccountTypeADA = GetAccountTypeRadioButtonADA(checkingExternal, 1, AccountTypes.Count);
            savingsExternal.AccountTypeADA = GetAccountTypeRadioButtonADA(savingsExternal, 2, AccountTypes.Count);
        }

        private void SelectAccountType(object item)
        {
            if (AccountTypes != null)
            {
                if (item is ExternalAccountViewModel clickedAccount)
                {
                    ShowAccountTypeError = false;

                    // Finds the currently selected item. FirstOrDefault yields null when nothing
                    // is selected, and IndexOf(null) then returns -1, which skips the deselect
                    // step.
                    var index = AccountTypes.IndexOf(AccountTypes.Where(t => t.IsSelected).FirstOrDefault());

                    if (index != -1)
                    {
                        // The previous choice is deselected first, even when it is the item just
                        // clicked; that item is then reselected below.
                        AccountTypes[index].IsSelected = false;
                        AccountTypes[index].AccountTypeADA = GetAccountTypeRadioButtonADA(AccountTypes[index], index + 1, AccountTypes.Count, false);
                    }

                    // Clicking Savings at index 1 marks it selected and builds text for position 2
                    // of 2. If the clicked item is not in the list, the old selection is already
                    // cleared but SelectedAccountType keeps its previous value.
                    var curIndex = AccountTypes.IndexOf(clickedAccount);

                    if (curIndex != -1)
                    {
                        SelectedAccountType = AccountTypes[curIndex];
                        AccountTypes[curIndex].IsSelected = true;
                        AccountTypes[curIndex].AccountTypeADA = GetAccountTypeRadioButtonADA(SelectedAccountType, curIndex + 1, AccountTypes.Count, true);
                    }
                }
            }
        }

        private void ShowAccountNumber()
        {
            // The checkbox text is rebuilt from the flipped state, so after the first tap it
            // carries the checked wording.
            ShowAccountNumberCheckBoxError = false;
            CheckBoxChecked = !CheckBoxChecked;
            CheckBoxADA = GetShowAccountNumberCheckBoxADA(CheckBoxChecked);
        }

        /// <summary>
        /// The template receives, in order, the type label, the checked or unchecked text, the
        /// 1-based position and the total count. Account types other than Checking and Savings get
        /// an empty label.
        /// </summary>
        private string GetAccountTypeRadioButtonADA(ExternalAccountViewModel externalAccount, int currentPosition, int lastPosition, bool selected = false)
        {
            var accountType = string.Empty;

            if (externalAccount.AccountType == AccountType.Checking)
            {
                accountType = _languageProvider["ExternalAccount_Account_Type_Checking"];
            }
            else if (externalAccount.AccountType == AccountType.Savings)
            {
                accountType = _languageProvider["ExternalAccount_Account_Type_Savings"];
            }

            var selectedADA = selected ? _languageProvider["ExternalAccount_Checked_ADA"] : _languageProvider["ExternalAccount_Unchecked_ADA"];

            return string.Format(_languageProvider["ExternalAccount_Account_Type_Radio_Button_ADA"], accountType, selectedADA, currentPosition, lastPosition);
        }

        /// <summary>
        /// The localized template takes one argument, the checked or unchecked text. The default of
        /// false gives the unchecked wording.
        /// </summary>
        private string GetShowAccountNumberCheckBoxADA(bool checkBoxSelected = false)
        {
            var localizedString = _languageProvider["ExternalAccount_Show_Account_Number_ADA"];

            var selectedADA = checkBoxSelected ? _languageProvider["ExternalAccount_Checked_ADA"] : _languageProvider["ExternalAccount_Unchecked_ADA"];
            return string.Format(localizedString, selectedADA);
        }

        private async Task AddAccount()
        {
            // All three fields are validated unconditionally before any result is read, so every
            // field shows its errors at once instead of stopping at the first failure.
            RoutingNumber.Validate();
            AccountNumber.Validate();
            ConfirmAccountNumber.Validate();

            // A selection counts only if its type is Checking or Savings. A null selection also
            // sets the error.
            if (SelectedAccountType is null || !(SelectedAccountType.AccountType == AccountType.Checking || SelectedAccountType.AccountType == AccountType.Savings))
            {
                ShowAccountTypeError = true;
            }
            else
            {
                ShowAccountTypeError = false;
            }

            // Navigation happens only when every field is valid and the type error flag has just
            // been cleared.
            if (RoutingNumber.IsValid && AccountNumber.IsValid && ConfirmAccountNumber.IsValid && !ShowAccountTypeError)
            {
                await _navigationProvider.PushToAsync<ExternalAccountViewModel>();
            }
        }

        private async Task Cancel()
        {
            await _navigationProvider.PushToAsync<ExternalAccountViewModel>();
        }
    }
}
