/*
 * This is the shared base for the app's Xamarin.Forms view models. It provides bindable state with
 * change notification, command factories that block re-entry and turn failures into alerts, and a
 * wrapper for service calls that drives the busy indicator. A service call goes through
 * InvokeMethod, which sets IsBusy, assigns Alert on failure and rethrows, mostly as
 * ServiceException; the command wrappers then swallow ServiceException and
 * ServiceUnavailableException, since the alert is already set, and turn other exceptions into a
 * generic alert. Alerts reach the view through AlertChanged unless marked suppressed. All
 * constructors chain to the session-only one, so any provider a constructor does not take stays
 * null, and the language methods need the nine-argument form.
 */
using Flurl.Http;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.AppRating;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.AppMenu;
using PeltaLio.Shared.ViewModels.Information;
using PeltaLio.Shared.ViewModels.Payments;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels
{
    public abstract class BaseViewModel : INotifyPropertyChanged, IDisposable
    {
        #region Delegates

        /// <summary>
        /// Shape of a call handed to InvokeMethod: it must return a BaseModel whose IsSuccessful
        /// flag decides success, and the delegate's Method.Name is what gets logged as the caller.
        /// </summary>
        public delegate Task<BaseModel> ServiceMethod();

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised from the Alert setter with a copy of the alert's text and actions, so handlers do
        /// not need to read the Alert property.
        /// </summary>
        public event EventHandler<AlertEventArgs> AlertChanged;

        /// <summary>
        /// Raised by ValidateAll after every validation has run, with null event arguments, whether
        /// or not they passed.
        /// </summary>
        public event EventHandler ValidationCompleted;

        #endregion

        #region Private Properties

        /// <summary>
        /// Renewed at the start of each command that asks for it, and checked for IsAlive before
        /// the survey locale update after a language switch.
        /// </summary>
        private readonly ISession _session;

        /// <summary>
        /// Only the IDownloadProvider constructor assigns this, so DownloadPDF needs a view model
        /// built with that constructor.
        /// </summary>
        private readonly IDownloadProvider _downloadProvider;

        /// <summary>
        /// Used by LogException, ReportEvent and UpdateObvetraLocale; only the two multi-provider
        /// constructors set it, together with the device and crypto providers those methods also
        /// read.
        /// </summary>
        private readonly IReportingService _reportingService;

        private readonly IDeviceInfoProvider _deviceInfoProvider;

        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// The alert, storage, language, configuration and Obvetra providers are set only by the
        /// nine-argument constructor; SetAppLanguage, SetSpanish and UpdateObvetraLocale depend on
        /// them.
        /// </summary>
        private readonly IAlertProvider _alertProvider;

        private readonly IStorageProvider _storageProvider;

        private readonly ILanguageProvider _languageProvider;

        private readonly IConfigurationProvider _configurationProvider;

        private readonly IObvetraProvider _obvetraProvider;

        /// <summary>
        /// Number of outstanding busy requests. IsBusy is true while it is above zero, so
        /// overlapping service calls keep the indicator up until the last one ends;
        /// CreateRelayCommand also refuses to run while it is non-zero.
        /// </summary>
        private int _requestCount;

        private string _busyText;

        private string _pageTitle;

        private bool _isBGCardVisible;

        private bool _isCommandExecuting;

        private bool _allowClose;

        private bool _autoFocusOnCloseButton;

        private bool _showFullScreenTitle;

        private string _downloadAdaText;

        private bool _refreshScreen;

        private Alert _alert;

        /// <summary>
        /// Last value seen for IsBusy; the setter compares against it to decide whether to raise
        /// PropertyChanged, and the getter overwrites it with the count-based value.
        /// </summary>
        private bool _isBusy;

        /// <summary>
        /// Validations registered through AddValidations; ValidateAll runs them in insertion order.
        /// </summary>
        private List<IValidatable> _validations;

        private bool _hasUnreadMessages;

        private bool _requestAppReview;

        private bool _showEvvovikInfoButton;

        private string _base64Content;

        private string _downloadFileName;

        private string _analyticsPageName;

        private string _analyticsModuleName;

        private string _downloadFileType;

        private bool _isDownloadVisible;

        private bool _displayModelPopup;

        private string _closeButtonAdaText;

        /// <summary>
        /// Token source for the loading page currently shown, or null; replaced by ShowBusyDialog
        /// and cancelled by CancelBusyDialog and Dispose.
        /// </summary>
        private CancellationTokenSource _busyDialogCts;

        private string _currentAppLanguage;

        private bool _isSpanishTranslationFeatureOn;

        #endregion

        #region Constructors

        /// <summary>
        /// Base constructor that every other constructor chains to. It sets the default visual
        /// state and builds the three default commands, so these exist whichever providers were
        /// supplied.
        /// </summary>
        public BaseViewModel(ISession session)
        {
            _session = session;

            IsBGCardVisible = true;

            AllowClose = true;

            CloseButtonAdaText = AppResources.Close_Button_Ada;

            AutoFocusOnCloseButton = true;

            _validations = new List<IValidatable>();

            // Default Commands
            ContactUsCommand = CreateCommandAsync(async () => await NavigateToContact());
            // Both navigation commands go through NavigationProvider, which is a settable property
            // and not a constructor argument, so it must be assigned before either command runs.
            EvvovikInfoCommand = CreateCommandAsync(async () => await DisplayEvvovikInfoDialog());
            // DownloadPDF runs synchronously through CreateCommand, and its own catch handles
            // failures before the wrapper's would.
            DownloadCommand = CreateCommand(DownloadPDF);
        }

        /// <summary>
        /// Form for view models that report events. It sets what LogException and ReportEvent need
        /// and leaves the alert, storage, language, configuration, Obvetra and download providers
        /// null.
        /// </summary>
        public BaseViewModel(ISession session, IReportingService reportingService, IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider)
            : this(session)
        {
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
        }

        /// <summary>
        /// Full form needed by the language features. After storing the providers it reads the
        /// feature flag and the saved preference, so the configuration, storage and language
        /// providers must be non-null here.
        /// </summary>
        public BaseViewModel(ISession session, IReportingService reportingService, IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider,
            IAlertProvider alertProvider, IStorageProvider storageProvider, ILanguageProvider languageProvider, IConfigurationProvider configurationProvider, IObvetraProvider obvetraProvider)
            : this(session)
        {
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _alertProvider = alertProvider;
            _languageProvider = languageProvider;
            _storageProvider = storageProvider;
            _configurationProvider = configurationProvider;
            _obvetraProvider = obvetraProvider;
            IsSpanishTranslationFeatureOn = _configurationProvider.IsFeatureAvailable(Feature.SpanishTranslation);
            // Example: with the feature on and a stored preference, the stored text becomes
            // CurrentAppLanguage. With the feature off or no stored key, the English label from
            // the language provider is used, even if a preference was saved earlier.
            CurrentAppLanguage = IsSpanishTranslationFeatureOn && _storageProvider.ContainsKey("AppLanguagePreference") ? _storageProvider.Get<string>("AppLanguagePreference") : _languageProvider["English_Language"];
        }

        /// <summary>
        /// Form for screens that offer a download; no reporting or language providers are set.
        /// </summary>
        public BaseViewModel(ISession session, IDownloadProvider downloadProvider)
            : this(session)
        {
            _downloadProvider = downloadProvider;
        }

        #endregion

        #region Properties

        public bool IsDisposed { get; private set; }

        public ICommand ContactUsCommand { get; private set; }

        /// <summary>
        /// Assigned from outside after construction, unlike the constructor-injected providers.
        /// </summary>
        public INavigationProvider NavigationProvider { get; set; }

        public IMessagingProvider MessagingProvider { get; set; }

        public Providers.AppRating.IAppRatingProvider AppRatingProvider { get; set; }

        public IAppSettingsProvider AppSettingsProvider { get; set; }

        /// <summary>
        /// A separate public property from the injected _configurationProvider field;
        /// InitializeAsync reads this one, while the language code reads the field.
        /// </summary>
        public IConfigurationProvider ConfigurationProvider { get; set; }

        public Alert Alert
        {
            get => _alert;
            // Every assigned value is stored, but AlertChanged fires only for a non-null alert
            // whose SuppressError is false. A suppressed alert stays readable through this
            // property without being pushed to subscribers.
            set
            {
                _alert = value;

                if (value != null)
                    if (!value.SuppressError)
                        AlertChanged?.Invoke(this, new AlertEventArgs
                        {
                            Message = _alert.Message,
                            Title = _alert.Title,
                            AcceptButtonText = _alert.AcceptButtonText,
                            CancelButtonText = _alert.CancelButtonText,
                            ResponseAction = _alert.ResponseAction,
                            CancelAction = _alert.CancelAction
                        });
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is busy. (binding)
        /// </summary>
        /// <value><c>true</c> if this instance is busy; otherwise, <c>false</c>.</value>
        public bool IsBusy
        {
            get
            {
                // Design mode always reports not busy, whatever the count.
                if (DesignTimeHelper.DesignModeOn)
                    return false;

                // The value comes from the request count, not the last assignment: after true,
                // true, false the getter still returns true.
                return _isBusy = _requestCount > 0;
            }
            set
            {
                // Each true assignment adds one request; each false removes one, never going below
                // zero. Example: true, true, false leaves the count at 1.
                if (value)
                {
                    _requestCount++;
                }
                else
                {
                    _requestCount = _requestCount > 0 ? --_requestCount : 0;
                }
                // Notification depends on the cached _isBusy, not the count, so the second of two
                // consecutive true assignments raises no event.
                if (!_isBusy.Equals(value))
                    OnPropertyChanged(nameof(IsBusy));
                _isBusy = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether using the back gesture is allowed.
        /// </summary>
        /// <value><c>true</c> if back gesture is allowed; otherwise, <c>false</c>.</value>
        public bool AllowClose
        {
            get => _allowClose;
            set
            {
                SetProperty(ref _allowClose, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating close button ada text.
        /// </summary>
        /// <value>close button ada text</value>
        public string CloseButtonAdaText
        {
            get => _closeButtonAdaText;
            set
            {
                SetProperty(ref _closeButtonAdaText, value);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether model popup should be displayed.
        /// </summary>
        /// <value><c>true</c> if model popup should be displayed; otherwise, <c>false</c>.</value>
        public bool DisplayModelPopup
        {
            get => _displayModelPopup;
            set
            {
                SetProperty(ref _displayModelPopup, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether view's close button should be focused when view finishes initial load.
        /// </summary>
        /// <value><c>true</c> if close button should be used as initial focus; otherwise, <c>false</c>.</value>
        public bool AutoFocusOnCloseButton
        {
            get => _autoFocusOnCloseButton;
            set
            {
                SetProperty(ref _autoFocusOnCloseButton, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether card frame is visible
        /// </summary>
        /// <value>Visibility of BG Card (should default to visible)</value>
        public bool IsBGCardVisible
        {
            get => _isBGCardVisible;
            set
            {
                SetProperty(ref _isBGCardVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets the busy text.
        /// </summary>
        /// <value>The busy text.</value>
        public string BusyText
        {
            get => _busyText;
            set
            {
                SetProperty(ref _busyText, value);
            }
        }

        /// <summary>
        /// Gets or sets the page title.
        /// </summary>
        /// <value>The page title.</value>
        public string PageTitle
        {
            get => _pageTitle;
            set
            {
                SetProperty(ref _pageTitle, value);
            }
        }

        public string MaskedAccountTitleAda { get; private set; }

        public ICommand SelectListItemCommand { get; protected set; }

        public bool IsContactUsVisible { get; protected set; }

        /// <summary>
        /// Gets or sets a value that indicates if a new message in live person channel is unread
        /// </summary>
        public bool HasUnreadMessages
        {
            get => _hasUnreadMessages;
            set
            {
                SetProperty(ref _hasUnreadMessages, value);
            }
        }

        public bool RequestAppReview
        {
            get => _requestAppReview;
            set
            {
                // Unlike the other properties this setter raises no PropertyChanged. Setting true
                // asks the rating provider for a review, passing the delay count from app
                // settings, without awaiting the returned task; AppRatingProvider and
                // AppSettingsProvider must be set first.
                _requestAppReview = value;
                if (value)
                    AppRatingProvider.RequestReviewAsync(AppSettingsProvider.GetSetting<int>(AppSettingName.AppRatingDelayCount));
            }
        }

        /// <summary>
        /// Visibility of the Evvovik Info button on the top right if the device feature is turned on 
        /// </summary>
        public bool ShowEvvovikInfoButton
        {
            get => _showEvvovikInfoButton;
            set
            {
                SetProperty(ref _showEvvovikInfoButton, value);
            }
        }

        /// <summary>
        /// Visibility of the title on the Full screen display.
        /// </summary>
        public bool ShowFullScreenTitle
        {
            get => _showFullScreenTitle;
            set
            {
                SetProperty(ref _showFullScreenTitle, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a command is currently executing.
        /// </summary>
        public bool IsCommandExecuting
        {
            get => _isCommandExecuting;
            set
            {
                SetProperty(ref _isCommandExecuting, value);
            }
        }

        /// <summary>
        /// Gets or sets a value for the ada text for the Download button in full screen display.
        /// </summary>
        public string DownloadAdaText
        {
            get => _downloadAdaText;
            set
            {
                SetProperty(ref _downloadAdaText, value);
            }
        }
        public ICommand EvvovikInfoCommand { get; private set; }
        public ICommand DownloadCommand { get; private set; }
        public string Base64Content
        {
            get => _base64Content;
            set
            {
                SetProperty(ref _base64Content, value);
            }
        }

        public string DownloadFileName
        {
            get => _downloadFileName;
            set
            {
                SetProperty(ref _downloadFileName, value);
            }
        }

        public string DownloadFileType
        {
            get => _downloadFileType;
            set
            {
                SetProperty(ref _downloadFileType, value);
            }
        }

        public string AnalyticsPageName
        {
            get => _analyticsPageName;
            set
            {
                SetProperty(ref _analyticsPageName, value);
            }
        }

        public string AnalyticsModuleName
        {
            get => _analyticsModuleName;
            set
            {
                SetProperty(ref _analyticsModuleName, value);
            }
        }

        public bool IsDownloadVisible
        {
            get => _isDownloadVisible;
            protected set
            {
                SetProperty(ref _isDownloadVisible, value);
            }
        }

        public string CurrentAppLanguage
        {
            get => _currentAppLanguage;
            set
            {
                SetProperty(ref _currentAppLanguage, value);
            }
        }

        public bool RefreshScreen
        {
            get => _refreshScreen;
            set
            {
                SetProperty(ref _refreshScreen, value);
            }
        }

        public bool IsSpanishTranslationFeatureOn
        {
            get => _isSpanishTranslationFeatureOn;
            set
            {
                SetProperty(ref _isSpanishTranslationFeatureOn, value);
            }
        }
        /// <summary>
        /// Gets or sets ScrollCommand which is bind to Customized TextEntry View if the virtual keybord blocks the textbox view. 
        /// </summary>
        public ICommand ScrollCommand { get; protected set; }

        /// <summary>
        /// Gets or sets title which is bind to PageInfo label. 
        /// </summary>
        public string ActivityTitle { get; protected set; }
        /// <summary>
        /// Builds spoken text for the account header. Example: Name "Savings", MaskedNumber
        /// "*1234": the first character is dropped to give "1234", which is joined to "1,2,3,4",
        /// giving "Savings. " + AccountNumberEndingIn + " 1,2,3,4.". A null account, an empty name,
        /// or a masked number of length 0 or 1 falls back to PageTitle. The property raises no
        /// PropertyChanged, so an already bound view does not see the new value.
        /// </summary>
        public void SetMaskedAccountTitleAda(Account account)
        {
            var maskedNo = string.IsNullOrEmpty(account?.MaskedNumber) ? account?.MaskedNumber : account.MaskedNumber.Remove(0, 1);

            if (!string.IsNullOrEmpty(account?.Name) && !string.IsNullOrEmpty(maskedNo))
            {
                // Joining the characters with commas separates every digit in the spoken text.
                maskedNo = string.Join<char>(",", maskedNo);
                MaskedAccountTitleAda = account?.Name + ". " + AppResources.AccountNumberEndingIn + " " + maskedNo + ".";
            }
            else
                MaskedAccountTitleAda = PageTitle;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Creates an Async Command with exception handling and check for IsExecuting
        /// </summary>
        /// <param name="t">Delegate</param>
        public ICommand CreateCommandAsync(Func<Task> t, bool renewSessionOnExecute = true)
        {
            // The guard is the _isCommandExecuting field, shared by all commands of this view
            // model. While one guarded command runs, taps on any other command created here are
            // ignored, unless that command was built with allowConsecutiveExecutes. Writing the
            // field directly bypasses the IsCommandExecuting setter, so no PropertyChanged is
            // raised for it.
            return new Command(async () =>
            {
                if (_isCommandExecuting)
                    return;

                _isCommandExecuting = true;

                // Renewal happens before the action and only while the session is still alive.
                if (renewSessionOnExecute && _session.IsAlive)
                    _session.Renew();

                try
                {
                    // ServiceException and ServiceUnavailableException are swallowed because
                    // InvokeMethod has already set Alert for the failures it handles. Any other
                    // exception is logged and replaced by a generic alert.
                    await t();
                }
                catch (ServiceException)
                {
                    //logged in InvokeMethod method
                }
                catch (ServiceUnavailableException)
                {
                }
                catch (Exception e)
                {
                    CrashLogger.TrackError(e);

                    Alert = new Alert
                    {
                        Title = AppResources.Error_Title,
                        Message = AppResources.UnableToProcess,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok
                    };
                }

                // Cleared only after the awaited action completes, so the guard covers the whole
                // call, not just its start.
                _isCommandExecuting = false;
            });
        }


        /// <summary>
        /// Creates an Async Command with exception handling and check for IsExecuting
        /// Use when the command method is just a call to its viewmodel
        /// </summary>
        /// <param name="t">Delegate</param>
        public ICommand CreateRelayCommandAsync<TParameter>(Func<TParameter, Task> t, bool renewSessionOnExecute = true, bool allowConsecutiveExecutes = false)
        {
            return new Command(async (p) =>
            {
                // With allowConsecutiveExecutes true the guard is skipped and runs may overlap,
                // though the flag is still set and cleared around each one.
                if (_isCommandExecuting && !allowConsecutiveExecutes)
                    return;

                _isCommandExecuting = true;

                if (renewSessionOnExecute && _session.IsAlive)
                    _session.Renew();

                try
                {
                    // The untyped command parameter is cast directly. A mismatched type raises
                    // InvalidCastException, which lands in the general catch and shows the generic
                    // alert.
                    await t((TParameter)p);
                }
                catch (ServiceException)
                {
                    //logged in InvokeMethod method
                }
                catch (ServiceUnavailableException)
                {
                }
                catch (Exception e)
                {
                    CrashLogger.TrackError(e);

                    Alert = new Alert
                    {
                        Title = AppResources.Error_Title,
                        Message = AppResources.UnableToProcess,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok
                    };
                }

                _isCommandExecuting = false;
            });
        }

        /// <summary>
        /// Creates a Command with exception handling and check for IsExecuting
        /// </summary>
        /// <param name="t">Delegate</param>
        public ICommand CreateCommand(Action t, bool renewSessionOnExecute = true)
        {
            // Synchronous counterpart of CreateCommandAsync with the same guard, session renewal
            // and exception mapping; the flag is held only while the action runs.
            return new Command(() =>
            {
                if (_isCommandExecuting)
                    return;

                _isCommandExecuting = true;

                if (renewSessionOnExecute && _session.IsAlive)
                    _session.Renew();

                try
                {
                    t();
                }
                catch (ServiceException)
                {
                    //logged in InvokeMethod method
                }
                catch (ServiceUnavailableException)
                {
                }
                catch (Exception e)
                {
                    CrashLogger.TrackError(e);

                    Alert = new Alert
                    {
                        Title = AppResources.Error_Title,
                        Message = AppResources.UnableToProcess,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok
                    };
                }

                _isCommandExecuting = false;
            });
        }

        /// <summary>
        /// Creates a Command with exception handling and check for IsExecuting
        /// Use when the command method is just a call to its viewmodel
        /// </summary>
        /// <param name="t">Delegate</param>
        public ICommand CreateRelayCommand<TParameter>(Action<TParameter> t, bool renewSessionOnExecute = true)
        {
            return new Command(
                (p) =>
            {
                // Unlike the other factories, this one also refuses to run while any request is
                // counted in the busy state, so taps are dropped while a service call is in
                // progress.
                if (_requestCount > 0)
                    return;

                if (_isCommandExecuting)
                    return;

                _isCommandExecuting = true;

                if (renewSessionOnExecute && _session.IsAlive)
                    _session.Renew();

                try
                {
                    // A null parameter with a value-type TParameter throws NullReferenceException
                    // on the cast and ends in the generic alert.
                    t((TParameter)p);
                }
                catch (ServiceException)
                {
                    //logged in InvokeMethod method
                }
                catch (ServiceUnavailableException)
                {
                }
                catch (Exception e)
                {
                    CrashLogger.TrackError(e);

                    Alert = new Alert
                    {
                        Title = AppResources.Error_Title,
                        Message = AppResources.UnableToProcess,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok
                    };
                }

                _isCommandExecuting = false;
            });
        }

        public virtual Task<Alert> InitializeAsync(object parameter)
        {
            // Resetting IsDisposed lets a disposed instance be initialized again. The next two
            // reads use the public providers and fall back to false when they are unset.
            IsDisposed = false;
            IsContactUsVisible = ConfigurationProvider?.IsFeatureAvailable(Feature.LivePersonMessageIcon) ?? false;
            HasUnreadMessages = MessagingProvider?.HasUnreadMessages ?? false;

            return Task.FromResult((Alert)null);
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public virtual void Dispose()
        {
            // Cancelling first signals the token handed to any loading page from ShowBusyDialog.
            // PropertyChanged and AlertChanged subscribers are not removed here.
            CancelBusyDialog();
            IsDisposed = true;

        }

        async Task NavigateToContact()
        {
            await NavigationProvider?.NavigateToAsync<ContactAndSupportViewModel>();
        }

        async Task DisplayEvvovikInfoDialog()
        {
            await NavigationProvider.DisplayDialog<EvvovikInfoDialogViewModel>(null);
        }

        public void DownloadPDF()
        {
            try
            {
                // The link click is tracked before the content check, so an attempt is counted
                // even when nothing is saved.
                AnalyticsServiceProvider.TrackActionForLinkClick(DownloadFileType, LinkType.Download.ToString(), AnalyticsPageName, AnalyticsModuleName);

                if (!string.IsNullOrEmpty(Base64Content) && !string.IsNullOrEmpty(DownloadFileName))
                {
                    _downloadProvider.SaveAndOpenFile(Base64Content, DownloadFileName);
                }
                else
                {
                    // Both this branch and the catch set SuppressError, so AlertChanged is not
                    // raised. The error is only kept in Alert and, for exceptions, logged.
                    Alert = new Alert
                    {
                        Title = AppResources.Error_Title,
                        Message = AppResources.UnableToProcess,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok,
                        SuppressError = true
                    };
                }
            }
            catch (Exception e)
            {
                Alert = new Alert
                {
                    Title = AppResources.Error_Title,
                    Message = AppResources.UnableToProcess,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok,
                    SuppressError = true
                };
                CrashLogger.TrackError(e);
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <returns><c>true</c>, if property was set via propertyChanged event, <c>false</c> otherwise.</returns>
        /// <param name="value">Value.</param>
        /// <param name="storage">Storage.</param>
        /// <param name="propertyName">Property name.</param>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Uses the default equality comparer, so assigning an equal value (for strings, equal
            // text) raises nothing and returns false.
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Displays & manages a dialog for long running Service calls.
        /// </summary>
        /// <param name="busyPageProvider">The busy page provider.</param>
        protected void ShowBusyDialog(IBusyPageProvider busyPageProvider)
        {
            // Any earlier token is cancelled and disposed first, so at most one loading page holds
            // a live token from this view model.
            CancelBusyDialog();
            _busyDialogCts = new CancellationTokenSource();
            busyPageProvider.DisplayLoadingPage(this, _busyDialogCts.Token);
        }

        /// <summary>
        /// Cancels the busy dialog.
        /// </summary>
        protected void CancelBusyDialog()
        {
            // The null-conditional calls make repeat calls a no-op, and nulling the field keeps a
            // disposed source from being cancelled again.
            _busyDialogCts?.Cancel();
            _busyDialogCts?.Dispose();
            _busyDialogCts = null;
        }

        #region Events

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Used to invoke a service method and handle busy and exception logic in one place.
        /// </summary>
        /// <param name="method">Method.</param>
        /// <param name="suppressError">Should the error be 'Suppressed'</param>
        /// <param name="errorMessage">Message to display when unable to process.</param>
        /// <remarks>
        /// The flags after isNotFromPullDownRefresh are named by callers written for other versions
        /// of this method; only those about the alert and the busy overlay change anything here.
        /// </remarks>
        protected async Task InvokeMethod(ServiceMethod method, string errorMessage = "", bool suppressError = false, bool isNotFromPullDownRefresh = true,
            bool displayAlertErrors = true, bool hideLoader = false, bool doShowActivityIndicatorOnMethodInvocation = true, bool isChild = false,
            bool allowRetry = true, bool canRetry = true, bool checkTime = false, bool fromPageLoad = false, bool hideSuccess = false,
            bool isLoadActionExecutedOnExecution = false, bool isErrorActionExecutedonFailure = false, bool makeThreadSafe = true,
            bool awaitThread = false, bool waitForInitialization = false)
        {
            // Example: displayAlertErrors false turns suppressError on, so the alerts below are
            // stored but not raised through AlertChanged.
            suppressError |= !displayAlertErrors;
            // When the combined flag is true it adds a request to the count. When false, it takes
            // the setter's decrement branch and lowers the count (not below zero) instead of
            // leaving it, and the finally block decrements once more.
            IsBusy = isNotFromPullDownRefresh && !hideLoader && doShowActivityIndicatorOnMethodInvocation;
            // BusyText is replaced on every call, overwriting any custom text set before.
            BusyText = AppResources.BusyMessage;
            // Log properties carry the delegate's method name so each crash entry names the
            // failing call.
            Dictionary<string, string> properties = new Dictionary<string, string> { { "Caller", method.Method.Name } };
            try
            {
                var response = await method();
                // A null response and one with IsSuccessful false are both treated as failure.
                if (response == null || !response.IsSuccessful)
                {
                    //alert for NOT service not successful
                    Alert = new Alert()
                    {
                        Title = AppResources.Error_Title,
                        AcceptButtonText = AppResources.Error_ButtonText_Ok,
                        Message = string.IsNullOrWhiteSpace(errorMessage) ? AppResources.UnableToProcess : errorMessage,
                        SuppressError = suppressError
                    };

                    var exception = new ServiceException(method.Method.Name + " response is null or failed");
                    CrashLogger.TrackError(exception, properties);
                    // Thrown inside the try, this is caught by the ServiceException clause below
                    // and rethrown as is, so it is neither wrapped again nor logged a second time
                    // by the general clause.
                    throw exception;
                }
            }
            catch (HttpRequestException hre)
            {
                // Network failures use the availability message unless the caller gave
                // errorMessage. The original exception is logged and wrapped in ServiceException,
                // which the command wrappers swallow.
                Alert = new Alert()
                {
                    Title = AppResources.Error_Title,
                    Message = string.IsNullOrWhiteSpace(errorMessage) ? AppResources.Availability_UnableToProcess : errorMessage,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok,
                    SuppressError = suppressError
                };
                CrashLogger.TrackError(hre, properties);
                throw new ServiceException(hre.ToString());
            }
            catch (JsonException je)
            {
                //alert for when data model fails to deserialize
                Alert = new Alert()
                {
                    Title = AppResources.Error_Title,
                    Message = string.IsNullOrWhiteSpace(errorMessage) ? AppResources.UnableToProcess : errorMessage,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok,
                    SuppressError = suppressError
                };
                // JsonException here is Newtonsoft's, raised when a response cannot be
                // deserialized; it gets the generic message and is wrapped like the others.
                CrashLogger.TrackError(je, properties);
                throw new ServiceException(je.ToString());
            }
            catch (ServiceException se)
            {
                //rethrow
                throw se;
            }
            catch (RiskRatingFailedException)
            {
                //do not modify RiskRatingFailed exception, due to handling below UI configured operations
                throw;
            }
            catch (ServiceUnavailableException)
            {
                // Service unavailable always shows the fixed ServiceUnavailableError text,
                // ignoring errorMessage, and is rethrown unchanged without logging.
                Alert = new Alert
                {
                    Title = AppResources.Error_Title,
                    Message = AppResources.ServiceUnavailableError,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok,
                    SuppressError = suppressError
                };

                throw;
            }
            catch (Exception e)
            {
                //any other exception
                Alert = new Alert()
                {
                    Title = AppResources.Error_Title,
                    Message = string.IsNullOrWhiteSpace(errorMessage) ? AppResources.UnableToProcess : errorMessage,
                    AcceptButtonText = AppResources.Error_ButtonText_Ok,
                    SuppressError = suppressError
                };
                CrashLogger.TrackError(e, properties);
                // Only the ToString text of the original survives as the new message, so callers
                // see a ServiceException rather than the original type.
                throw new ServiceException(e.ToString());
            }
            finally
            {
                // Runs on success and on every failure path, removing one request from the busy
                // count.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Overridable hook; the base does nothing and returns a completed task.
        /// </summary>
        public virtual Task ChildPopped()
        {
            return Task.CompletedTask;
        }

        protected void SetAlert(string title, string message, string acceptButtonText)
        {
            // Builds an alert without setting SuppressError or any actions; it goes through the
            // Alert setter like every other assignment.
            Alert = new Alert()
            {
                Title = title,
                Message = message,
                AcceptButtonText = acceptButtonText
            };
        }

        /// <summary>
        /// Appends rather than replaces, so adding the same items twice makes each of them validate
        /// twice per ValidateAll.
        /// </summary>
        protected void AddValidations(List<IValidatable> validations) => _validations.AddRange(validations);

        protected bool ValidateAll()
        {
            bool validated = true;

            // The &= operator on bool does not short-circuit, so every validation runs even after
            // one fails. Example: results false then true give false, and both items have had
            // Validate called.
            foreach (var validation in _validations)
                validated &= validation.Validate();

            OnValidationCompleted();

            return validated;
        }

        protected virtual void OnValidationCompleted() => ValidationCompleted?.Invoke(this, null);

        protected void LogException(Exception ex, string eventData, EventType eventType)
        {
            // The report runs on a thread-pool task that is not awaited, so it does not block the
            // caller and its failures do not surface here. The exception itself goes only to
            // CrashLogger; the reporting service gets eventData and device details, including the
            // rooted flag as encrypted lower-case true or false.
            Task.Run(async () =>
            {
                await _reportingService.ReportingServiceMoreInfo(eventType, null, eventData, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            });
            CrashLogger.TrackError(ex);
        }

        protected void ReportEvent(EventType eventType, string eventData = null, bool additionalLog = false, AdditionalLoggingType loggingType = AdditionalLoggingType.None, string evenTypePrefix = "")
        {
            // Same unawaited pattern as LogException, adding an event type prefix and optional
            // extra logging; it needs the reporting, device and crypto providers.
            Task.Run(async () =>
            {
                await _reportingService.ReportEventWithPrefix(eventType, evenTypePrefix, null, eventData, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion, loggingType, additionalLog);
            });
        }

        protected async Task SetAppLanguage(string selectedLanguage)
        {
            if (CurrentAppLanguage == selectedLanguage)
            {
                // Picking the language already in use only shows an informational alert. The menu
                // view model gets its own body text, and the button reads OK when the choice is
                // Spanish and GoBack otherwise.
                _ = await _alertProvider.DisplayAlertAsync(AppResources.LanguageChangeAlertHeader, (this is MenuViewModel) ? AppResources.LanguageChangeModalAlert : AppResources.LanguageChangeAlertBody,
            new Dictionary<string, bool>() { { selectedLanguage ==  AppResources.Spanish_Language ? AppResources.Caps_OK_Button_Text : AppResources.GoBack, true } }, false);
            }
            else
            {
                var additionalInfo = $"language switch request from {CurrentAppLanguage} to {selectedLanguage}.";
                try
                {
                    // The culture is switched before the confirmation dialog. It flips between
                    // English and Spanish based on the current culture, not on selectedLanguage.
                    // Example: current "en" switches to "es".
                    var cultureInfo = AppResources.Culture.TwoLetterISOLanguageName == "en" ? new CultureInfo("es") : new CultureInfo("en");
                    _languageProvider.SetAppLanguage(cultureInfo);

                    var dialogResult = await _alertProvider.DisplayAlertAsync(AppResources.LanguageChangeModalTitle, AppResources.LanguageChangeModalBody,
                        new Dictionary<string, bool>() { { AppResources.Alert_Cancel, true }, { AppResources.Confirm_Alert_Title, true } }, false);

                    // Cancel flips the culture again, returning it to the one in effect before the
                    // switch.
                    if (dialogResult == AppResources.Alert_Cancel)
                        _languageProvider.SetAppLanguage(AppResources.Culture.TwoLetterISOLanguageName == "en" ? new CultureInfo("es") : new CultureInfo("en"));

                    // CurrentAppLanguage is re-derived from the resulting culture and saved
                    // whichever button was pressed, so storage matches the active language even
                    // after cancel.
                    CurrentAppLanguage = AppResources.Culture.TwoLetterISOLanguageName == "en" ? _languageProvider["English_Language"] : _languageProvider["Spanish_Language"];
                    SetAppLanguagePreference();

                    // Only a confirmed switch refreshes the screen and reports success. When the
                    // survey feature is on and the session is alive, it also updates the survey
                    // locale.
                    if (dialogResult == AppResources.Confirm_Alert_Title)
                    {
                        RefreshScreen = true;
                        ReportEvent(selectedLanguage == AppResources.Spanish_Language ? EventType.LanguageSwitchSpanishSuccessful : EventType.LanguageSwitchEnglishSuccessful, additionalInfo);

                        if (_configurationProvider.IsFeatureAvailable(Feature.ObvetraSurvey) && _session.IsAlive)
                            await UpdateObvetraLocale();
                    }
                }
                catch (Exception ex)
                {
                    // Failures are reported but not shown. The anonymous object's ToString gives
                    // text of the form { AdditionalInfo = ..., ExceptionMessage = ... }.
                    var errorEventData = new
                    {
                        AdditionalInfo = additionalInfo,
                        ExceptionMessage = ex.Message
                    };
                    ReportEvent(selectedLanguage == AppResources.Spanish_Language ? EventType.LanguageSwitchSpanishFailed : EventType.LanguageSwitchEnglishFailed, errorEventData.ToString());
                }
            }

        }

        protected void SetSpanish()
        {
            // Reads the saved preference the same way as the full constructor.
            CurrentAppLanguage = IsSpanishTranslationFeatureOn && _storageProvider.ContainsKey("AppLanguagePreference") ? _storageProvider.Get<string>("AppLanguagePreference") : _languageProvider["English_Language"];

            // This only moves toward Spanish: an English preference while the culture is already
            // Spanish leaves the culture unchanged.
            if (CurrentAppLanguage == AppResources.Spanish_Language && AppResources.Culture.TwoLetterISOLanguageName != "es")
            {
                _languageProvider.SetAppLanguage(new CultureInfo("es"));
                RefreshScreen = true;
            }
        }

        void SetAppLanguagePreference()
        {
            // Stored under the same key that the constructor and SetSpanish read.
            _storageProvider.Set("AppLanguagePreference", CurrentAppLanguage);
        }

        protected async Task UpdateObvetraLocale()
        {
            try
            {
                // The survey provider first gets the opposite locale and then the one matching the
                // current culture, so the final call always differs from the value given just
                // before it. Example: culture "es" sends en-US, then es-US.
                string tempLocale = AppResources.Culture?.TwoLetterISOLanguageName == "es" ? "en-US" : "es-US";
                await _obvetraProvider.UpdateCustomLocale(tempLocale);

                var locale = AppResources.Culture?.TwoLetterISOLanguageName == "es" ? "es-US" : "en-US";
                await _obvetraProvider.UpdateCustomLocale(locale);
                // The result report is started without awaiting. A failure in either update goes
                // to the catch, where it is reported with its message and not rethrown.
                _ = _reportingService.ReportingServiceMoreInfo(EventType.ObvetraSdkLocaleUpdateSuccessful, null, locale, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                                                _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
            catch (Exception ex)
            {
                _ = _reportingService.ReportingServiceMoreInfo(EventType.ObvetraSdkLocaleUpdateFailed, null, ex.Message, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                                                _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
            }
        }
        #endregion
    }
}
