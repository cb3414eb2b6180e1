/*
 * Represents one selectable account type entry: its type, display text, automation id and a screen
 * reader label. IsSelected and AccountTypeADA are written through SetProperty, unlike the
 * auto-properties.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.ViewModels.Payments
{
    public class ExternalAccountViewModel : BaseViewModel
    {
        /// <summary>
        /// The session defaults to null, so an entry can be created without passing one.
        /// </summary>
        public ExternalAccountViewModel(ISession session = null) : base(session) { }
        public AccountType AccountType { get; set; }
        public string DisplayValue { get; set; }
        public string AccountTypeCustomAutomationId { get; set; }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                SetProperty(ref _isSelected, value);
            }
        }

        private string _accountTypeADA;
        public string AccountTypeADA
        {
            get { return _accountTypeADA; }
            set
            {
                SetProperty(ref _accountTypeADA, value);
            }
        }
    }
}
