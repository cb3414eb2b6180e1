/*
 * Shared abstract base for the contact screens. The constructor wires the phone, social-media and
 * in-app browse commands, and subclasses supply NavigateToCommand. InitializeAsync loads the
 * unenroll phone number before deferring to the base initialization. Every command ends in the
 * navigation provider's OpenUri; social links must be well-formed absolute addresses and open with
 * an exit notice.
 */
namespace PeltaLio.Shared.ViewModels.Information
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using PeltaLio.Shared.Enums;
    using PeltaLio.Shared.Models;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Providers.Language;

    /// <summary>
    /// Contact us view model class.
    /// </summary>
    public abstract class ContactUsViewModel : BaseViewModel
    {
        /// <summary>
        /// Both are assigned once in the constructor, although they are not readonly.
        /// </summary>
        private INavigationProvider _navigator;
        private ILanguageProvider _languageProvider;
        private string _unenrollOnlineAccessPhone;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContactUsViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="session">session.</param>
        /// <param name="languageProvider">language provider</param>
        public ContactUsViewModel(INavigationProvider navigator, ISession session, ILanguageProvider languageProvider)
            : base(session)
        {
            _navigator = navigator;
            _languageProvider = languageProvider;
            PhoneCommand = CreateRelayCommand<string>(Call);
            SocialMediaCommand = CreateRelayCommand<SocialMediaEnum>(BrowseTo);
            InternalBrowseCommand = CreateRelayCommand<string>(InternalBrowseTo);
        }

        /// <summary>
        /// Gets the phone command
        /// </summary>
        public ICommand PhoneCommand { get; private set; }

        /// <summary>
        /// Gets the SocialMediaCommand
        /// </summary>
        public ICommand SocialMediaCommand { get; private set; }

        /// <summary>
        /// Gets the navigate to command
        /// </summary>
        public ICommand NavigateToCommand { get; protected set; }

        /// <summary>
        /// Gets the InternalBrowseCommand
        /// </summary>
        public ICommand InternalBrowseCommand { get; private set; }

        /// <summary>
        /// Gets the label of the last internally browsed link
        /// </summary>
        public string UrlValue { get; private set; }

        /// <summary>
        /// Gets or sets "Unenroll from Online Access" phone number
        /// </summary>
        public string UnenrollOnlineAccessPhone
        {
            get
            {
                return _unenrollOnlineAccessPhone;
            }
            set
            {
                SetProperty(ref _unenrollOnlineAccessPhone, value, nameof(UnenrollOnlineAccessPhone));
            }
        }

        private void InternalBrowseTo(string address)
        {
            // This is an exact string comparison against the fixed help address. Any other
            // address, including the same page with different query text, sets UrlValue to the
            // LeaveAppFeedback label.
            if (address == "https://www.bank.example/help?iid=mob_contact_and_support_help_and_support")
            {
                // The help label is lowercased with the invariant culture; the feedback label is
                // used as stored.
                UrlValue = _languageProvider["HelpAndSupport"].ToLowerInvariant();
            }
            else
            {
                UrlValue = _languageProvider["LeaveAppFeedback"];
            }

            // UrlValue is set before the address is opened, so it already names the link when
            // OpenUri runs.
            _navigator.OpenUri(address);
        }

        private void BrowseTo(SocialMediaEnum selectedOption)
        {
            // The empty start means an enum value without a case reaches the check below and opens
            // nothing. A null AppSettingsProvider yields null, with the same outcome.
            string url = string.Empty;

            switch (selectedOption)
            {
                case SocialMediaEnum.LinkedIn:
                    url = AppSettingsProvider?.GetSetting<string>(AppSettingName.SocialMediaUrlLinkedIn);
                    break;
                case SocialMediaEnum.Instagram:
                    url = AppSettingsProvider?.GetSetting<string>(AppSettingName.SocialMediaUrlInstagram);
                    break;
                case SocialMediaEnum.Twitter:
                    url = AppSettingsProvider?.GetSetting<string>(AppSettingName.SocialMediaUrlTwitter);
                    break;
                case SocialMediaEnum.Facebook:
                    url = AppSettingsProvider?.GetSetting<string>(AppSettingName.SocialMediaUrlFacebook);
                    break;
                case SocialMediaEnum.Youtube:
                    url = AppSettingsProvider?.GetSetting<string>(AppSettingName.SocialMediaUrlYoutube);
                    break;
            }

            if (!string.IsNullOrEmpty(url) && Uri.IsWellFormedUriString(url, UriKind.Absolute))
            {
                // Social links open with an exit notice, unlike the phone and internal browse
                // commands.
                _navigator.OpenUri(url, showExitNotice: true);
            }
        }

        private void Call(string selectedOption)
        {
            // Dials the raw command parameter, as CallUsPageViewModel does.
            _navigator.OpenUri("tel:" + selectedOption);
        }

        /// <summary>
        /// Overriding initialize
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>The base initialization task.</returns>
        public override Task<Alert> InitializeAsync(object parameter)
        {
            // Set before base initialization. ContactAndSupportViewModel awaits this method first,
            // so the number is available throughout its own InitializeAsync. The base task is
            // returned without being awaited here.
            UnenrollOnlineAccessPhone = AppSettingsProvider?.GetSetting<string>(AppSettingName.UnenrollOnlineAccessPhone);
            return base.InitializeAsync(parameter);
        }
    }
}
