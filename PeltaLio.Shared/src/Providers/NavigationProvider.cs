/*
 * Maps view-model types to page types and carries out navigation in a Xamarin.Forms flyout shell.
 * It can replace the flyout detail, push onto the detail navigation stack, rebuild the root, bind
 * a model to a tab page, show dialog overlays through the modal page provider, and push or pop
 * modal pages. For detail replacement, push and root changes, the view model is resolved from
 * AppContainer and its page is created by reflection from the lookup. Module availability is then
 * checked, with the Accounts module first, and InitializeAsync is awaited before pages are swapped
 * and CurrentViewModel is replaced. CurrentViewModel is shared state: its IsBusy, BusyText and
 * Alert report progress and errors for the page being left, so most paths need it to be non-null.
 * Dialogs share a re-entry flag, an open-dialog counter and a cancellation source, and a survey
 * hook updates screen parameters after successful navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Providers.Redirects;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.Alerts;
using PeltaLio.Shared.ViewModels.BudgetAndPlanning;
using PeltaLio.Shared.ViewModels.Cards;
using PeltaLio.Shared.ViewModels.Deposits;
using PeltaLio.Shared.ViewModels.Fico;
using PeltaLio.Shared.ViewModels.Information;
using PeltaLio.Shared.ViewModels.Payments;
using PeltaLio.Shared.ViewModels.Rewards;
using PeltaLio.Shared.ViewModels.Settings;
using PeltaLio.Shared.ViewModels.TermIt;
using PeltaLio.Shared.ViewModels.Transfers;
using PeltaLio.Shared.ViewModels.SyvarenAuth;
using PeltaLio.Shared.ViewModels.WhatsNew;
using PeltaLio.Shared.Views;
using PeltaLio.Shared.Views.Accounts;
using PeltaLio.Shared.Views.Alerts;
using PeltaLio.Shared.Views.BudgetAndPlanning;
using PeltaLio.Shared.Views.Cards;
using PeltaLio.Shared.Views.Deposits;
using PeltaLio.Shared.Views.EventArguments;
using PeltaLio.Shared.Views.Fico;
using PeltaLio.Shared.Views.HelpAndResources;
using PeltaLio.Shared.Views.Payments;
using PeltaLio.Shared.Views.Rewards;
using PeltaLio.Shared.Views.Settings;
using PeltaLio.Shared.Views.TermIt;
using PeltaLio.Shared.Views.Transfers;
using PeltaLio.Shared.Views.SyvarenAuth;
using PeltaLio.Shared.Views.WhatsNew;
using Xamarin.Essentials;
using Xamarin.Forms;
using FlyoutPage = PeltaLio.Shared.Views.FlyoutPage;
using MessagingCenter = Xamarin.Forms.MessagingCenter;
using Page = Xamarin.Forms.Page;
using Rectangle = Xamarin.Forms.Rectangle;

namespace PeltaLio.Shared.Providers
{
    /// <summary>
    /// Expects Application.Current to be App when constructed. The Navigation property and most
    /// methods further expect MainPage to be a FlyoutPage whose Detail is a NavigationPage.
    /// </summary>
    public class NavigationProvider : INavigationProvider
    {
        private readonly IModalPageProvider _modalPageProvider;
        private readonly IModuleAvailabilityProvider _moduleAvailability;
        private readonly ISession _session;
        private readonly ILanguageProvider _languageProvider;
        /// <summary>
        /// View-model type to page type, built once in the constructor. Some pages serve more than
        /// one model, for example AccountsViewModel and AccountsDeleteViewModel both map to
        /// AccountsPage. Indexer lookups throw KeyNotFoundException for an unmapped type; only
        /// InternalDisplayTab uses TryGetValue.
        /// </summary>
        private readonly Dictionary<Type, Type> _viewLookupDictionary;
        /// <summary>
        /// Captured once; the 'as' cast leaves this null when Application.Current is not an App.
        /// </summary>
        private readonly App _app;
        private readonly IObvetraProvider _obvetraProvider;
        private readonly IConfigurationProvider _configurationProvider;
        /// <summary>
        /// Raised after a dialog or in-app browser finishes showing and lowered by CloseDialog and
        /// CloseDialogs; HasOpenDialog reads it.
        /// </summary>
        private int _openDialogCount;
        /// <summary>
        /// Re-entry guard. While it is set, InternalDisplayDialog returns null and OpenInAppBrowser
        /// returns without showing anything.
        /// </summary>
        private bool _isDialogOpening;
        /// <summary>
        /// Replaced on every dialog push: the previous source is cancelled and disposed before a
        /// fresh token is handed to PushModalPage.
        /// </summary>
        private CancellationTokenSource _busyDialogCts;

        public NavigationProvider(IModalPageProvider modalPageProvider, ILanguageProvider languageProvider, IModuleAvailabilityProvider moduleAvailability, ISession session, IObvetraProvider obvetraProvider, IConfigurationProvider configurationProvider)
        {
            _languageProvider = languageProvider;
            _modalPageProvider = modalPageProvider;
            _moduleAvailability = moduleAvailability;
            _session = session;
            _obvetraProvider = obvetraProvider;
            _configurationProvider = configurationProvider;
            _app = Application.Current as App;
            // Built here so every navigation method can look up pages without rebuilding the
            // table.
            _viewLookupDictionary = GetViewModelMapping();
        }

        /// <summary>
        /// Awaited before pages are swapped. The argument is true for in-app navigation and false
        /// from NavigateToBrowserFromMenu.
        /// </summary>
        public event Func<bool, Task> NavigationStarted;
        /// <summary>
        /// Raised only at the end of the make-deposit authorization callback, after that navigation
        /// has been awaited.
        /// </summary>
        public event Func<bool, Task> NavigationInitiated;
        /// <summary>
        /// Raised after the page swap in the navigate, push, root and modal-page paths; not raised
        /// by dialogs or tabs.
        /// </summary>
        public event EventHandler NavigationCompleted;
        /// <summary>
        /// Model of the page on screen. Navigation shows busy and error state on it and replaces it
        /// only after the new model has initialized.
        /// </summary>
        public BaseViewModel CurrentViewModel { get; set; }

        public BaseViewModel PreviousPageViewModel
        {
            get => throw new NotImplementedException();
        }

        /// <summary>
        /// Evaluated on every access, so it follows whatever Detail is current. If MainPage is not
        /// a FlyoutPage or Detail is not a NavigationPage, the 'as' casts give null and the member
        /// access throws.
        /// </summary>
        private INavigation Navigation => ((_app.MainPage as FlyoutPage).Detail as NavigationPage).Navigation;

        public bool HasOpenDialog => _openDialogCount > 0;

        /// <summary>
        /// Written by InternalPushToAsync after a push.
        /// </summary>
        public Page TopPage { get; set; }

        /// <summary>
        /// Set to true by both SetRootPage overloads and by RemoveLastFromBackStackAsync; nothing
        /// here sets it back to false.
        /// </summary>
        public bool IsToRootPage { get; set; }

        /// <summary>
        /// Creates a new dictionary on each call. Entries use indexer-initializer syntax, so a
        /// repeated key would overwrite the earlier entry rather than throw.
        /// </summary>
        private Dictionary<Type, Type> GetViewModelMapping()
        {
            var mapping = new Dictionary<Type, Type>
            {
                [typeof(OtpDeliveryMethodSelectionViewModel)] = typeof(OtpDeliveryMethodSelectionPage),
                [typeof(SubmitOtpViewModel)] = typeof(SubmitOtpPage),
                [typeof(LoginSecurityFaqDialogViewModel)] = typeof(LoginSecurityFaqDialog),

                [typeof(CardHubViewModel)] = typeof(CardHubPage),
                [typeof(AccountsViewModel)] = typeof(AccountsPage),
                [typeof(AccountsDeleteViewModel)] = typeof(AccountsPage),
                [typeof(TransactionsViewModel)] = typeof(TransactionsPage),
                [typeof(TransactionDetailViewModel)] = typeof(TransactionDetailPage),
                [typeof(OpenAnAccountViewModel)] = typeof(OpenAnAccountPage),
                [typeof(TransactionsAdvSearchViewModel)] = typeof(TransactionsAdvSearchPage),
                [typeof(TransactionsAdvSearchResultsViewModel)] = typeof(TransactionsAdvSearchResultsPage),
                [typeof(AccountInfoDialogViewModel)] = typeof(AccountInfoDialog),
                [typeof(AnnuityAccountViewModel)] = typeof(AnnuityAccountPage),
                [typeof(TrustAccountViewModel)] = typeof(TrustAccountDetailPage),
                [typeof(InvestmentAccountViewModel)] = typeof(InvestmentAccountDetailPage),
                [typeof(StatementDetailViewModel)] = typeof(StatementDetailPage),
                [typeof(StatementEnrollViewModel)] = typeof(StatementEnrollPage),
                [typeof(StatementUpdateViewModel)] = typeof(StatementUpdatePage),
                [typeof(StatementEmailDisplayViewModel)] = typeof(StatementEmailDisplayPage),
                [typeof(StatementsViewModel)] = typeof(StatementsPage),
                [typeof(TransactionImagesViewModel)] = typeof(TransactionImagesPage),
                [typeof(CeteraDisclosureDrawerViewModel)] = typeof(CeteraDisclosureDrawerPage),
                [typeof(OverdraftGraceViewModel)] = typeof(OverdraftGracePage),
                [typeof(OpenDigitalInvestingViewModel)] = typeof(OpenDigitalInvestingAccountPage),

                [typeof(TermItNickNameViewModel)] = typeof(TermItNickNamePage),
                [typeof(TermItNoOffersViewModel)] = typeof(TermItNoOffersPage),
                [typeof(TermItTransactionListViewModel)] = typeof(TermItTransactionListPage),
                [typeof(TermItSelectPlansViewModel)] = typeof(TermItSelectPlanPage),
                [typeof(TermItReviewPlanViewModel)] = typeof(TermItReviewPlanPage),
                [typeof(TermItPlanSuccessViewModel)] = typeof(TermItPlanSuccessPage),
                [typeof(TermItLearnMoreNowViewModel)] = typeof(TermItLearnMoreNowPage),
                [typeof(TermItViewPlansViewModel)] = typeof(TermItViewPlansPage),

                [typeof(EvvovikViewModel)] = typeof(WebViewPage),
                [typeof(BridgeEvvovikViewModel)] = typeof(EvvovikBridgePage),
                [typeof(BillPayViewModel)] = typeof(WebViewPage),
                [typeof(TapToPayWithVisaViewModel)] = typeof(TapToPayWithVisaPage),
                [typeof(EvvovikInfoDialogViewModel)] = typeof(EvvovikInfoDialog),
                [typeof(AddExternalAccountViewModel)] = typeof(AddExternalAccountPage),
                [typeof(MakeAPaymentViewModel)] = typeof(MakeAPaymentPage),

                [typeof(MakeADepositViewModel)] = typeof(MakeADepositPage),
                [typeof(MakeDepositViewModel)] = typeof(MakeDepositPage),
                [typeof(LearnMoreDialogViewModel)] = typeof(LearnMoreDialog),
                [typeof(CheckImageViewModel)] = typeof(CheckImagePage),
                [typeof(ReviewDepositViewModel)] = typeof(ReviewDepositPage),
                [typeof(CheckImageReviewViewModel)] = typeof(CheckImageReviewPage),
                [typeof(FeesInfoDialogViewModel)] = typeof(FeesInfoDialog),
                [typeof(DepositStatusDialogViewModel)] = typeof(DepositStatusDialog),
                [typeof(DepositConfirmationViewModel)] = typeof(DepositConfirmationPage),
                [typeof(DepositActivityViewModel)] = typeof(DepositActivityPage),
                [typeof(DepositDetailViewModel)] = typeof(DepositDetailPage),
                [typeof(DepositDetailsViewModel)] = typeof(DepositDetailsPage),

                [typeof(AlertsViewModel)] = typeof(AlertsPage),

                [typeof(BudgetAndPlanningViewModel)] = typeof(BudgetAndPlanningPage),
                [typeof(BudgetAndPlanningDisclosureViewModel)] = typeof(BudgetAndPlanningDisclosurePage),
                [typeof(BudgetAndPlanningTabbedWidgetViewModel)] = typeof(BudgetAndPlanningTabbedWidgetPage),
                [typeof(BudgetAndPlanningSettingsViewModel)] = typeof(BudgetAndPlanningSettingsPage),
                [typeof(BudgetAndPlanningEnrolledStatusViewModel)] = typeof(BudgetAndPlanningEnrolledStatusPage),

                [typeof(RewardsViewModel)] = typeof(RewardsPage),
                [typeof(CashRewardsViewModel)] = typeof(CashRewardsPage),
                [typeof(CashbackViewModel)] = typeof(CashbackPage),
                [typeof(CashbackAccountsViewModel)] = typeof(CashbackAccountsPage),
                [typeof(CashbackDetailViewModel)] = typeof(CashbackDetailPage),
                [typeof(CashbackSettingsViewModel)] = typeof(CashbackSettingsPage),
                [typeof(RelationshipViewModel)] = typeof(RelationshipPage),

                [typeof(BiometricViewModel)] = typeof(BiometricPage),
                [typeof(DevicesViewModel)] = typeof(DevicesPage),
                [typeof(ContactInfoViewModel)] = typeof(ContactInfoPage),
                [typeof(EditPhoneNumberViewModel)] = typeof(EditPhoneNumberPage),
                [typeof(EditEmailAddressViewModel)] = typeof(EditEmailAddressPage),
                [typeof(BiometricTermsDialogViewModel)] = typeof(BiometricTermsDialog),

                [typeof(ActivateCardViewModel)] = typeof(ActivateCardPage),
                [typeof(AddCheckCardViewModel)] = typeof(AddCheckCardPage),
                [typeof(CardServicesMenuViewModel)] = typeof(CardServicesMenuPage),
                [typeof(LostStolenCardViewModel)] = typeof(LostStolenCardPage),
                [typeof(PinReminderViewModel)] = typeof(PinReminderPage),
                [typeof(ReplaceCardViewModel)] = typeof(ReplaceCardPage),
                [typeof(DisputeTransactionViewModel)] = typeof(DisputeTransactionPage),
                [typeof(LockItViewModel)] = typeof(LockItPage),
                [typeof(BelriFenViewModel)] = typeof(BelriFenPage),
                [typeof(OrderChecksAccountsViewModel)] = typeof(OrderChecksAccountsPage),
                [typeof(StatusViewModel)] = typeof(StatusPage),

                [typeof(AboutUsPageViewModel)] = typeof(AboutUsPage),
                [typeof(AboutUsDialogViewModel)] = typeof(AboutUsDialog),
                [typeof(FaqPageViewModel)] = typeof(FaqPage),
                [typeof(FaqDialogViewModel)] = typeof(FaqDialog),
                [typeof(ContactUsDialogViewModel)] = typeof(ContactUsDialog),
                [typeof(ContactUsPageViewModel)] = typeof(ContactUsPage),
                [typeof(ContactAndSupportViewModel)] = typeof(ContactAndSupportPage),
                [typeof(NeedHelpViewModel)] = typeof(LoginHelpDialog),
                [typeof(MakeAppointmentPageViewModel)] = typeof(MakeAppointmentPage),
                [typeof(MakeAppointmentDialogViewModel)] = typeof(MakeAppointmentDialog),
                [typeof(CallUsPageViewModel)] = typeof(CallUsPage),
                [typeof(LivePersonMessagingViewModel)] = typeof(LivePersonMessagingPage),

                [typeof(TransferSetupViewModel)] = typeof(TransferSetupPage),
                [typeof(TransferReviewViewModel)] = typeof(TransferReviewPage),
                [typeof(TransferConfirmViewModel)] = typeof(TransferConfirmPage),
                [typeof(TransferCancelViewModel)] = typeof(TransferCancelPage),
                [typeof(RecentAndScheduleTransfersViewModel)] = typeof(RecentAndScheduleTransfersPage),
                [typeof(RecentAndScheduleTransferAccountsViewModel)] = typeof(RecentAndScheduleTransferAccountsPage),
                [typeof(RecentAndScheduleTransferDetailViewModel)] = typeof(RecentAndScheduleTransferDetailPage),
                [typeof(OverpaymentViewModel)] = typeof(OverpaymentPage),
                [typeof(TransferLandingViewModel)] = typeof(TransferLandingPage),
                [typeof(ExternalTransferViewModel)] = typeof(ExternalTransferPage),

                [typeof(CreditCardPaymentsLandingViewModel)] = typeof(CreditCardPaymentsLandingPage),

                [typeof(SelectionListViewModel)] = typeof(SelectionListDialog),
                [typeof(AccountSelectionListViewModel)] = typeof(AccountSelectionListDialog),
                [typeof(StaticSelectionListViewModel)] = typeof(StaticSelectionListDialog),
                [typeof(CustomStaticSelectionListViewModel)] = typeof(CustomStaticSelectionListDialog),
                [typeof(PaymentStaticSelectionListViewModel)] = typeof(PaymentStaticSelectionListDialog),
                [typeof(TransferSelectionListViewModel)] = typeof(TransferSelectionListDialog),

                [typeof(WhatsNewViewModel)] = typeof(WhatsNewPage),

                [typeof(FicoTermsAndConditionsViewModel)] = typeof(FicoTermsAndConditionsPage),
                [typeof(FicoScoreViewModel)] = typeof(FicoScorePage),
                [typeof(FicoNoScoreViewModel)] = typeof(FicoNoScorePage),

                [typeof(DigitalWalletViewModel)] = typeof(DigitalWalletPage)

            };

            return mapping;
        }

        /// <summary>
        /// The Accounts module gates everything. If it is unavailable, the session is expired and
        /// the Accounts status is returned, whatever model was asked about. Otherwise the model's
        /// own availability is returned.
        /// </summary>
        private AvailabilityStatus IsModuleAvailable(BaseViewModel model)
        {
            var isAccountModuleAvailable = _moduleAvailability.IsModuleAvailable(Module.Accounts);
            if (isAccountModuleAvailable.IsAvailable == false)
            {
                _session.Expire();
                return isAccountModuleAvailable;
            }

            return _moduleAvailability.IsModuleAvailable(model);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unmapped model before any busy state is set. The page
        /// is built through its parameterless constructor, and a type that is not a BasePage yields
        /// null, which makes InternalNavigate fail while wiring events.
        /// </summary>
        private async Task<bool> InternalNavigateToAsync<TViewModel, TParameter>(TParameter parameter) where TViewModel : BaseViewModel
        {
            var viewType = _viewLookupDictionary[typeof(TViewModel)];
            var view = Activator.CreateInstance(viewType) as BasePage;
            // A fresh model instance is resolved from the container for each navigation.
            var model = (BaseViewModel)AppContainer.Resolve<TViewModel>();

            return await InternalNavigate(viewType, view, model, parameter);
        }

        /// <summary>
        /// Replaces the whole flyout detail rather than pushing onto it. Returns false only when
        /// the module is unavailable or InitializeAsync returns an alert. Returns true in every
        /// other case, including swallowed exceptions and a MainPage that is not a FlyoutPage,
        /// where nothing is shown.
        /// </summary>
        private async Task<bool> InternalNavigate(Type viewType, BasePage view, BaseViewModel model, object parameter)
        {
            // Wired before the try block, so these handlers stay attached to the new page even
            // when navigation is abandoned.
            model.PropertyChanged += view.PropertyChangedHandler;
            model.AlertChanged += view.Model_AlertChanged;
            model.ValidationCompleted += view.Model_ValidationCompleted;

            // Attached to crash reports from HandleError so the failing target page can be
            // identified.
            var properties = new Dictionary<string, string>
            {
                { "TargetView", viewType.ToString() }
            };

            try
            {
                // Busy state is shown on the outgoing page while the new model initializes;
                // CurrentViewModel must be non-null here.
                CurrentViewModel.IsBusy = true;
                CurrentViewModel.BusyText = _languageProvider["BusyMessage"];

                // Availability is checked before InitializeAsync, so a model for an unavailable
                // module is never initialized.
                var status = IsModuleAvailable(model);

                if (!status.IsAvailable)
                {
                    CurrentViewModel.Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = status.Message,
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };

                    CurrentViewModel.IsBusy = false;

                    return false;
                }

                // When MainPage is not a FlyoutPage, this block is skipped and the method still
                // returns true.
                var container = Application.Current.MainPage;
                if (container is FlyoutPage mainPage)
                {
                    // A non-null alert from initialization is shown on the current page and the
                    // navigation stops; the finally block clears busy.
                    var alert = await model.InitializeAsync(parameter);

                    if (alert != null)
                    {
                        CurrentViewModel.Alert = alert;

                        return false;
                    }

                    await InvokeNavigationStarted(true);

                    CurrentViewModel.IsBusy = false;

                    // CurrentViewModel is switched before the old stack is disposed. As a result,
                    // the finally block below clears IsBusy on the new model rather than on a
                    // disposed one.
                    CurrentViewModel = model;

                    // The whole detail is about to be replaced, so the models of every page on the
                    // old detail stack are disposed first.
                    DisposeNavStack();

                    view.BindingContext = model;

                    var flyOutContentPage = new FlyoutContentPage(view);
                    flyOutContentPage.IsBusy = true;

                    // A new navigation page becomes the detail, so the back stack restarts with
                    // this page as its only entry.
                    mainPage.Detail = new TransparentNavigationPage(flyOutContentPage);
                    NavigationCompleted?.Invoke(this, EventArgs.Empty);

                    // Runs after NavigationCompleted; errors inside the survey hook are logged
                    // there and do not affect the result.
                    CallObvetraOperations(viewType);
                }
            }
            catch (ServiceException)
            {
                //ignored
            }
            catch (ServiceUnavailableException)
            {
                //ignored
            }
            catch(RiskRatingFailedException)
            {
                //ignored
            }
            catch (Exception ex)
            {
                // Any other exception shows the generic error alert on the current page and is
                // logged with the target view.
                HandleError(properties, ex);
            }
            finally
            {
                // Runs on every exit, including the early returns above.
                CurrentViewModel.IsBusy = false;
            }

            return true;
        }

        /// <summary>
        /// Runs only when the survey feature is enabled and a view type is known;
        /// InternalDisplayTab can pass null. Screens in the first list disable the intercept and
        /// all others enable it. The screen name is always set, and screens in the second list also
        /// get a '&lt;Name&gt;Visited' flag. For example, TransferSetupPage is in both lists: the
        /// intercept is disabled, ScreenName is set to 'TransferSetupPage', and
        /// 'TransferSetupPageVisited' is set to true.
        /// </summary>
        private void CallObvetraOperations(Type viewType)
        {
            try
            {
                if (_configurationProvider.IsFeatureAvailable(Feature.ObvetraSurvey) && viewType != null)
                {
                    var visitedText = "Visited";
                    // Matching uses viewType.Name, the simple type name without its namespace.
                    var interceptsDisableScreenList = new[]
                    {
                        nameof(AccountInfoDialog),
                        nameof(ActivateCardPage),
                        nameof(AddCheckCardPage),
                        nameof(CheckImagePage),
                        nameof(ContactInfoPage),
                        nameof(SubmitOtpPage),
                        nameof(LockItPage),
                        nameof(OverpaymentPage),
                        nameof(OtpDeliveryMethodSelectionPage),
                        nameof(TermItSelectPlanPage),
                        nameof(TermItReviewPlanPage),
                        nameof(MakeDepositPage),
                        nameof(ReviewDepositPage),
                        nameof(CheckImageReviewPage),
                        nameof(TransferSetupPage),
                        nameof(TransferReviewPage),
                        nameof(DepositStatusDialog),
                        nameof(LoginSecurityFaqDialog),
                        nameof(StatementEnrollPage),
                        nameof(StatementUpdatePage),
                        nameof(StatementEmailDisplayPage),
                        nameof(TermItNickNamePage),
                        nameof(TermItTransactionListPage),
                        nameof(LearnMoreDialog),
                        nameof(FeesInfoDialog),
                        nameof(BiometricPage),
                        nameof(EditPhoneNumberPage),
                        nameof(EditEmailAddressPage),
                        nameof(BiometricTermsDialog),
                        nameof(LostStolenCardPage),
                        nameof(PinReminderPage),
                        nameof(ReplaceCardPage),
                        nameof(OrderChecksAccountsPage),
                        nameof(SelectionListDialog),
                        nameof(AccountSelectionListDialog),
                        nameof(StaticSelectionListDialog),
                        nameof(CustomStaticSelectionListDialog),
                        nameof(PaymentStaticSelectionListDialog),
                        nameof(TransferSelectionListDialog),
                        nameof(WhatsNewPage)
                    };

                    var interceptsTeSurveySentList = new[]
                    {
                        nameof(TransferSetupPage),
                        nameof(RecentAndScheduleTransferAccountsPage),
                        nameof(MakeDepositPage),
                        nameof(DepositActivityPage),
                        nameof(CardHubPage),
                        nameof(BudgetAndPlanningPage),
                        nameof(ExternalTransferPage),
                        nameof(WebViewPage),
                        nameof(EvvovikBridgePage),
                        nameof(AlertsPage),
                        nameof(CashbackPage),
                        nameof(RelationshipPage),
                        nameof(CashRewardsPage)
                    };
                    if (interceptsDisableScreenList.Contains(viewType.Name))
                    {
                        _obvetraProvider.DisableIntercept();
                    }
                    else
                    {
                        _obvetraProvider.EnableIntercept();
                    }

                    _obvetraProvider.SetCustomParameter(CustomParameters.ScreenName.ToString(), viewType.Name);

                    if (interceptsTeSurveySentList.Contains(viewType.Name))
                    {
                        var surveyParameter = viewType.Name + visitedText;

                        _obvetraProvider.SetCustomParameter(surveyParameter, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Survey errors are logged and swallowed so they never interrupt navigation.
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// Pushes onto the existing detail stack instead of replacing it; the outgoing model stays
        /// on the stack and is not disposed. The return value follows the same rules as
        /// InternalNavigate.
        /// </summary>
        private async Task<bool> InternalPushToAsync<TViewModel, TParameter>(TParameter parameter, Action callBackAction = null) where TViewModel : BaseViewModel
        {
            var viewType = _viewLookupDictionary[typeof(TViewModel)];
            var view = Activator.CreateInstance(viewType) as BasePage;
            var model = AppContainer.Resolve<TViewModel>();
            model.PropertyChanged += view.PropertyChangedHandler;
            model.AlertChanged += view.Model_AlertChanged;
            model.ValidationCompleted += view.Model_ValidationCompleted;
            // The back action and page index are set before the try block. With no callback,
            // PageIndex is 0. With a callback, it is the stack count before the push, which is the
            // index the new page will take: for a stack of 3 pages, PageIndex is 3.
            view.BackAction = callBackAction;
            // Navigation is read only when a callback is given, and outside the try block, so a
            // detail that is not a NavigationPage throws out of this method.
            view.PageIndex = callBackAction == null ? 0 : Navigation.NavigationStack.Count;
            var properties = new Dictionary<string, string>
            {
                { "TargetView", viewType.ToString() }
            };

            try
            {
                CurrentViewModel.IsBusy = true;
                CurrentViewModel.BusyText = _languageProvider["BusyMessage"];

                var status = IsModuleAvailable(model);
                if (!status.IsAvailable)
                {
                    CurrentViewModel.Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = status.Message,
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };

                    CurrentViewModel.IsBusy = false;

                    return false;
                }

                // As with replacement, an alert from initialization is shown on the current page
                // and nothing is pushed.
                var alert = await model.InitializeAsync(parameter);

                if (alert != null)
                {
                    CurrentViewModel.Alert = alert;

                    return false;
                }

                await InvokeNavigationStarted(true);

                CurrentViewModel.IsBusy = false;

                // The new model becomes current before the push; the previous model remains bound
                // to its page below on the stack.
                CurrentViewModel = model;

                view.BindingContext = model;

                var flyOutContentPage = new FlyoutContentPage(view);
                // Copied after initialization so the model can decide this flag during
                // InitializeAsync.
                flyOutContentPage.ShowFullScreenTitle = model.ShowFullScreenTitle;

                await Navigation.PushAsync(flyOutContentPage);

                NavigationCompleted?.Invoke(this, EventArgs.Empty);

                // TopPage holds the page on top of the stack, which is the wrapper just
                // pushed, not its view model.
                TopPage = Navigation.NavigationStack[Navigation.NavigationStack.Count - 1];

                // RiskRatingFailedException has no separate catch here, so it reaches the general
                // handler and shows the generic alert.
                CallObvetraOperations(viewType);
            }
            catch (ServiceException)
            {
                //ignored
            }
            catch (ServiceUnavailableException)
            {
                //ignored
            }
            catch (Exception ex)
            {
                HandleError(properties, ex);
            }
            finally
            {
                CurrentViewModel.IsBusy = false;
            }

            return true;
        }

        /// <summary>
        /// Binds a fresh model to a page the caller already holds. No page is created or pushed,
        /// and CurrentViewModel is not replaced. The lookup is optional: for an unmapped model
        /// viewType stays null and the survey hook does nothing. Model events are not wired to the
        /// page in this path.
        /// </summary>
        private async Task<bool> InternalDisplayTab<TViewModel, TView, TParameter>(TView viewPage, TParameter parameter)
            where TViewModel : BaseViewModel
        {
            Type viewType = null;

            if (_viewLookupDictionary.TryGetValue(typeof(TViewModel), out var mapping))
            {
                viewType = mapping;
            }

            // A page that is not a BasePage becomes null, and the binding below then throws into
            // the general handler.
            var view = viewPage as BasePage;
            var model = AppContainer.Resolve<TViewModel>();

            // Logs the literal 'view' as the target, not the page type.
            var properties = new Dictionary<string, string>
            {
                { "TargetView", "view" }
            };

            try
            {
                CurrentViewModel.IsBusy = true;
                CurrentViewModel.BusyText = _languageProvider["BusyMessage"];

                var status = IsModuleAvailable(model);

                if (!status.IsAvailable)
                {
                    CurrentViewModel.Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = status.Message,
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };

                    CurrentViewModel.IsBusy = false;

                    return false;
                }

                // Initialization failures surface as an alert on the current page, and the model
                // is left unbound.
                var alert = await model.InitializeAsync(parameter);

                if (alert != null)
                {
                    CurrentViewModel.Alert = alert;

                    return false;
                }

                CurrentViewModel.IsBusy = false;

                // Binding happens only after successful initialization, so the tab shows the new
                // model already loaded.
                view.BindingContext = model;
                CallObvetraOperations(viewType);
            }
            catch (ServiceException)
            {
                //ignored
            }
            catch (ServiceUnavailableException)
            {
                //ignored
            }
            catch (Exception ex)
            {
                HandleError(properties, ex);
            }
            finally
            {
                CurrentViewModel.IsBusy = false;
            }

            return true;
        }

        /// <summary>
        /// Returns the dialog's model. Returns null when another dialog is opening or on a service
        /// error. After any other exception, the generic alert is shown and the model is still
        /// returned.
        /// </summary>
        private async Task<TViewModel> InternalDisplayDialog<TViewModel, ParamType>(Func<object, Task> callBackAsync, ParamType param) where TViewModel : BaseViewModel
        {
            // Set before any work and cleared in the finally block, so a second call while this
            // one awaits gets null.
            if (_isDialogOpening)
                return null;
            
            _isDialogOpening = true;

            var viewType = _viewLookupDictionary[typeof(TViewModel)];
            // Dialog pages must derive from BaseDialog; the model is bound before initialization.
            var view = Activator.CreateInstance(viewType) as BaseDialog;
            var model = AppContainer.Resolve<TViewModel>();
            view.BindingContext = model;
            view.CallBackAsync = callBackAsync;
            view.DisplayModelPopup = model.DisplayModelPopup;

            CurrentViewModel.IsBusy = true;

            var properties = new Dictionary<string, string>
            {
                {"TargetView", viewType.ToString()}
            };

            try
            {
                model.AlertChanged += view.Model_AlertChanged;

                // The alert returned by InitializeAsync is ignored; the dialog is shown
                // regardless.
                await model.InitializeAsync(param);

                CurrentViewModel.IsBusy = false;

                // Cancels the token given to the previous modal push before replacing the source.
                _busyDialogCts?.Cancel();
                _busyDialogCts?.Dispose();
                _busyDialogCts = new CancellationTokenSource();

                var dialogPage = new DialogPage(view);
                _modalPageProvider.PushModalPage(dialogPage, _busyDialogCts.Token);

                // When the OTP delivery selection page is on the stack, the dialog is parented to
                // that page and laid out at its size so it covers it.
                if (IsModalPageOpen<OtpDeliveryMethodSelectionViewModel>())
                {
                    var otpDeliveryMethodSelectionPage = GetModalPage<OtpDeliveryMethodSelectionViewModel>();
                    if (otpDeliveryMethodSelectionPage != null)
                    {
                        dialogPage.Parent = otpDeliveryMethodSelectionPage;
                        dialogPage.Layout(new Rectangle(0, 0, otpDeliveryMethodSelectionPage.Width, otpDeliveryMethodSelectionPage.Height));
                    }
                }
                
                // The counter is raised only after Show completes, so a failed Show leaves
                // HasOpenDialog unchanged.
                await dialogPage.Show();

                _openDialogCount++;

                CallObvetraOperations(viewType);
            }
            catch (ServiceException)
            {
                // Returns null, but the finally block still clears busy and the opening flag.
                return null;
            }
            catch (ServiceUnavailableException)
            {
                return null;
            }
            catch (Exception ex)
            {
                HandleError(properties, ex);
            }
            finally
            {
                CurrentViewModel.IsBusy = false;

                // Releases the re-entry guard on every path, including the null returns.
                _isDialogOpening = false;
            }

            return model;
        }

        /// <summary>
        /// Shows one generic message whatever the exception was, clears busy, and logs the
        /// exception with the target view. Requires CurrentViewModel to be non-null.
        /// </summary>
        private void HandleError(Dictionary<string, string> properties, Exception ex)
        {
            CurrentViewModel.IsBusy = false;

            CurrentViewModel.Alert = new Alert
            {
                Title = _languageProvider["Error_Title"],
                Message = _languageProvider["UnableToProcess"],
                AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
            };

            CrashLogger.TrackError(ex, properties);
        }

        /// <summary>
        /// Invoking a multicast Func delegate returns only the last handler's result, so with
        /// several subscribers only the last one's Task is awaited.
        /// </summary>
        private async Task InvokeNavigationStarted(bool internalNavigation)
        {
            if (NavigationStarted != null)
            {
                await NavigationStarted.Invoke(internalNavigation);
            }
        }

        /// <summary>
        /// Disposes the model bound to every page on the detail stack without removing the pages;
        /// callers replace the detail afterward. Each BindingContext must be a BaseViewModel. Does
        /// nothing when MainPage is not yet a FlyoutPage.
        /// </summary>
        public void DisposeNavStack()
        {
            if (_app.MainPage is FlyoutPage)
            {
                foreach (var page in Navigation.NavigationStack)
                {
                    (page.BindingContext as BaseViewModel).Dispose();
                }
            }
        }

        /// <summary>
        /// Rebuilds either the flyout detail or the whole MainPage around the new page, and can be
        /// used before any page exists. Returns false when the module is unavailable, when an
        /// initialization alert does not allow continuing, or on a service error; otherwise it
        /// returns true.
        /// </summary>
        public async Task<bool> SetRootPage<TViewModel>(bool isDetailOnly = false) where TViewModel : BaseViewModel
        {
            var viewType = _viewLookupDictionary[typeof(TViewModel)];
            var view = Activator.CreateInstance(viewType) as BasePage;
            var model = AppContainer.Resolve<TViewModel>();
            view.BindingContext = model;
            model.PropertyChanged += view.PropertyChangedHandler;
            model.AlertChanged += view.Model_AlertChanged;
            // Set before any check, so it is true even when this navigation is later refused.
            IsToRootPage = true;

            var properties = new Dictionary<string, string>
            {
                { "TargetView", viewType.ToString() }
            };

            try
            {
                // This overload can run before any page exists, for example at startup, so
                // CurrentViewModel is checked for null here and below.
                if (CurrentViewModel != null)
                {
                    CurrentViewModel.IsBusy = true;
                    CurrentViewModel.BusyText = _languageProvider["BusyMessage"];
                }

                var status = IsModuleAvailable(model);

                if (!status.IsAvailable)
                {
                    // The availability alert is placed on the new model, not on the page being
                    // shown.
                    model.Alert = new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = status.Message,
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    };

                    if (CurrentViewModel != null)
                    {
                        CurrentViewModel.IsBusy = false;
                    }
                    return false;
                }

                var alert = await model.InitializeAsync(null);

                // An initialization alert goes to the current page if there is one, otherwise to
                // the new model. Its ResponseAction runs at once, and IsContinue decides whether
                // navigation proceeds despite the alert.
                if (alert != null)
                {
                    if (CurrentViewModel != null)
                    {
                        CurrentViewModel.Alert = alert;

                        CurrentViewModel.IsBusy = false;
                    }
                    else
                    {
                        model.Alert = alert;
                    }

                    if (alert.ResponseAction != null)
                    {
                        alert.ResponseAction();
                    }

                    if (!alert.IsContinue)
                    {
                        return false;
                    }
                }

                // Checked after initialization. If redirection is needed, the redirect runs, no
                // page is swapped, CurrentViewModel is unchanged and true is returned.
                var provider = AppContainer.Resolve<IRedirectionProvider>();

                if (provider.IsRedirectionRequired)
                {
                    if (CurrentViewModel != null)
                    {
                        CurrentViewModel.IsBusy = false;
                    }
                    await provider.Redirect();
                    return true;
                }

                // Only reached once all refusals and redirection have been ruled out.
                await InvokeNavigationStarted(true);

                // The old stack's models are disposed before the detail or root is replaced.
                DisposeNavStack();

                // Detail-only mode keeps the existing flyout and needs MainPage to already be a
                // FlyoutPage. Otherwise a new FlyoutPage is built around the page and replaces
                // MainPage.
                if (isDetailOnly)
                {
                    (_app.MainPage as FlyoutPage).Detail = new TransparentNavigationPage(new FlyoutContentPage(view));
                }
                else
                {
                    _app.MainPage = new FlyoutPage(view);
                }

                if (CurrentViewModel != null)
                {
                    CurrentViewModel.IsBusy = false;

                    // An outgoing LoginViewModel is disposed here, in addition to the stack
                    // disposal above.
                    if (CurrentViewModel is LoginViewModel loginPageViewModel)
                    {
                        loginPageViewModel.Dispose();
                    }
                }

                // The new model becomes current only after the page is in place, then completion
                // is raised.
                CurrentViewModel = model;
                NavigationCompleted?.Invoke(this, EventArgs.Empty);
            }
            catch (ServiceException)
            {
                // After a service error the current page's busy state is cleared and the new
                // model is not made current.
                if (CurrentViewModel != null)
                {
                    CurrentViewModel.IsBusy = false;
                }
                return false;
            }
            catch (Exception ex)
            {
                // This overload has no finally block, so busy is cleared on each exit path
                // explicitly.
                this.HandleError(properties, ex);
            }

            return true;
        }

        /// <summary>
        /// Unlike the overload above, this one requires CurrentViewModel to be non-null. It raises
        /// NavigationStarted before initializing and ignores any alert InitializeAsync returns. It
        /// does not check redirection or dispose the old stack. Its return value is the module's
        /// availability, and an unavailable module shows no alert.
        /// </summary>
        public async Task<bool> SetRootPage<TViewModel, TParameter>(TParameter parameter, bool isDetailOnly = false) where TViewModel : BaseViewModel
        {
            var viewType = _viewLookupDictionary[typeof(TViewModel)];
            var view = Activator.CreateInstance(viewType) as BasePage;
            var model = AppContainer.Resolve<TViewModel>();
            view.BindingContext = model;
            model.PropertyChanged += view.PropertyChangedHandler;
            model.AlertChanged += view.Model_AlertChanged;
            IsToRootPage = true;

            var properties = new Dictionary<string, string>
            {
                { "TargetView", viewType.ToString() }
            };

            try
            {
                CurrentViewModel.IsBusy = true;
                CurrentViewModel.BusyText = _languageProvider["BusyMessage"];

                // Reads the model back through BindingContext; it is the same instance set above.
                var status = IsModuleAvailable(view.BindingContext as BaseViewModel);

                if (status.IsAvailable)
                {
                    await InvokeNavigationStarted(true);

                    await model.InitializeAsync(parameter);

                    if (isDetailOnly)
                    {
                        // BeginInvokeOnMainThread only queues the swap. CurrentViewModel changes
                        // and NavigationCompleted fires before the new page is actually in place.
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            (_app.MainPage as FlyoutPage).Detail = new TransparentNavigationPage(new FlyoutContentPage(view));
                        });
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            _app.MainPage = new FlyoutPage(view);
                        });
                    }

                    CurrentViewModel.IsBusy = false;

                    CurrentViewModel = model;
                }

                // Raised even when the module is unavailable and nothing was swapped.
                NavigationCompleted?.Invoke(this, EventArgs.Empty);

                return status.IsAvailable;
            }
            catch (ServiceException)
            {
                //ignored
            }
            catch (Exception ex)
            {
                this.HandleError(properties, ex);
            }
            finally
            {
                CurrentViewModel.IsBusy = false;
            }

            return true;
        }

        public Task<bool> PushToAsync<TViewModel>(Action callBackAction = null)
            where TViewModel : BaseViewModel
        {
            // Without a parameter, the model's InitializeAsync receives null.
            return InternalPushToAsync<TViewModel, object>(null, callBackAction);
        }

        public Task<bool> PushToAsync<TViewModel, TParameter>(TParameter parameter, Action callBackAction = null)
            where TViewModel : BaseViewModel
        {
            return InternalPushToAsync<TViewModel, TParameter>(parameter, callBackAction);
        }

        public Task<bool> DisplayTab<TViewModel, TView, TParameter>(TView viewPage, TParameter parameter)
            where TViewModel : BaseViewModel
        {
            // Thin public entry point; see InternalDisplayTab for the binding rules.
            return InternalDisplayTab<TViewModel, TView, TParameter>(viewPage, parameter);
        }

        public Task<bool> NavigateToAsync<TViewModel>() where TViewModel : BaseViewModel
        {
            // Replaces the detail; see InternalNavigate for the result rules.
            return InternalNavigateToAsync<TViewModel, object>(null);
        }

        /// <summary>
        /// Non-generic variant for a model type known only at run time. An unmapped type throws
        /// KeyNotFoundException here, before any task is returned.
        /// </summary>
        public Task<bool> NavigateToAsync(Type viewModelType)
        {
            var viewType = _viewLookupDictionary[viewModelType];
            var view = Activator.CreateInstance(viewType) as BasePage;
            var model = AppContainer.ResolveType(viewModelType);

            return InternalNavigate(viewType, view, model, null);
        }

        public Task<bool> NavigateToAsync<TViewModel, TParameter>(TParameter parameter)
            where TViewModel : BaseViewModel
        {
            return InternalNavigateToAsync<TViewModel, TParameter>(parameter);
        }

        public Task RemoveBackStackAsync()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// With at least two pages, the page below is told through ChildPopped before the top
        /// page's model is disposed, and then the top page is popped. For a stack of 3, page 1 gets
        /// ChildPopped, page 2's model is disposed, and page 2 is popped.
        /// </summary>
        public async Task RemoveLastFromBackStackAsync()
        {
            var index = Navigation.NavigationStack.Count;
            // Set before popping, like the root-page paths.
            IsToRootPage = true;

            if (index > 0)
            {
                if (index >= 2)
                {
                    await (Navigation.NavigationStack[index - 2].BindingContext as BaseViewModel).ChildPopped();
                }

                (Navigation.NavigationStack[index - 1].BindingContext as BaseViewModel).Dispose();
            }

            // Popping happens after the notification and disposal above.
            await Navigation.PopAsync();
        }

        public Task<TViewModel> DisplayDialog<TViewModel>() where TViewModel : BaseViewModel
        {
            // Opens a dialog with no callback and a null parameter.
            return InternalDisplayDialog<TViewModel, object>(null, null);
        }

        public Task<TViewModel> DisplayDialog<TViewModel>(Func<object, Task> callBackAsync)
            where TViewModel : BaseViewModel
        {
            return InternalDisplayDialog<TViewModel, object>(callBackAsync, null);
        }

        public Task<TViewModel> DisplayDialog<TViewModel, ParamType>(Func<object, Task> callBackAsync, ParamType param)
            where TViewModel : BaseViewModel
        {
            // The parameter is passed on with type argument object, so a value-type parameter is
            // boxed.
            return InternalDisplayDialog<TViewModel, object>(callBackAsync, param);
        }

        /// <summary>
        /// Closes the dialog on top only if the last modal view is a DialogPage; otherwise nothing
        /// is closed, but the analytics page names below are still updated.
        /// </summary>
        public async Task CloseDialog<TParameter>(TParameter bindingContext = default, string previousPage = null)
        {
            var view = _modalPageProvider.GetLastView();

            if (view is DialogPage dialogPage)
            {
                await dialogPage.Hide();
                _modalPageProvider.RemoveModalPage(dialogPage);
                _openDialogCount--;
                if (dialogPage.DialogBody is AccountInfoDialog)
                {
                    // Closing the account info dialog broadcasts this message with the provider as
                    // sender.
                    MessagingCenter.Send<object>(this, Messages.InfoQuickLinkAdaFocused.ToString());
                }
            }
            // The current analytics page reverts to the previous page in the stack, except when
            // the current page is the identity-confirmation page name.
            if (!string.IsNullOrWhiteSpace(AnalyticsServiceProvider.CurrentPage) && !AnalyticsServiceProvider.CurrentPage.Equals("mob|login|confirm your identity"))
            {
                AnalyticsServiceProvider.CurrentPage = AnalyticsServiceProvider.PreviousPageInStack;
            }

            if (!string.IsNullOrWhiteSpace(previousPage))
            {
                // Maps a known closing page to the analytics page that should count as previous.
                // For example, 'mob|login|call us' sets PreviousPage to 'mob|login|contact us'.
                // Unknown names leave PreviousPage unchanged.
                switch (previousPage)
                {
                    case "mob|login|make an appointment":
                    case "mob|login|call us":
                        AnalyticsServiceProvider.PreviousPage = "mob|login|contact us";
                        break;
                    case "mob|login|about us":
                    case "mob|login|need help":
                        AnalyticsServiceProvider.PreviousPage = "mob|login|home";
                        break;
                    // These two names set PreviousPage to themselves.
                    case "mob|mobile deposits|learn more":
                        AnalyticsServiceProvider.PreviousPage = "mob|mobile deposits|learn more";
                        break;
                    case "mob|payments|evvovik learn more":
                        AnalyticsServiceProvider.PreviousPage = "mob|payments|evvovik learn more";
                        break;
                }
            }

            if (!string.IsNullOrWhiteSpace(AnalyticsServiceProvider.CurrentPage))
            {
                // Any of the three login sub-pages collapses back to the login home page name.
                if (AnalyticsServiceProvider.CurrentPage.Equals("mob|login|contact us") ||
                    AnalyticsServiceProvider.CurrentPage.Equals("mob|login|about us") ||
                    AnalyticsServiceProvider.CurrentPage.Equals("mob|login|need help"))
                {
                    AnalyticsServiceProvider.CurrentPage = "mob|login|home";
                }
            }
        }

        public async Task CloseDialogs()
        {
            // ToList takes a snapshot, so removing pages while looping does not change the
            // sequence being enumerated. Views that are not DialogPage are left open.
            foreach (var dialog in _modalPageProvider.GetAllViews().OfType<DialogPage>().ToList())
            {
                await dialog.Hide();
                _modalPageProvider.RemoveModalPage(dialog);
                _openDialogCount--;
            }
        }

        /// <summary>
        /// Without an exit notice, the trimmed uri opens in the external browser at once. With a
        /// notice, missing titles fall back to language strings, and the browser opens only through
        /// the confirm action of an alert shown on the current page.
        /// </summary>
        public async Task OpenUri(string uri, bool showExitNotice = false, string title = null, string remainTitle = null)
        {
            if (!showExitNotice)
            {
                await Browser.OpenAsync(uri.Trim(), BrowserLaunchMode.External);
                return;
            }

            title = title ?? _languageProvider["Exit_Notice_Title"];

            remainTitle = remainTitle ?? _languageProvider["Exit_Notice_RemainLoggedIn"];

            var deviceInfoProvider = AppContainer.Resolve<IDeviceInfoProvider>();

            // Session liveness is passed along with the opening action as the confirm callback.
            await CurrentViewModel.DisplayAlert(deviceInfoProvider, title, remainTitle,
                _languageProvider["Alert_Confirm"],
                _languageProvider["Alert_Cancel"],
                _session.IsAlive, () => Browser.OpenAsync(uri.Trim(), BrowserLaunchMode.External));
        }

        /// <summary>
        /// Shows a browser overlay as a dialog. It shares the re-entry guard, the cancellation
        /// source and the open-dialog counter with InternalDisplayDialog, so CloseDialog closes it
        /// like any dialog. It binds to CurrentViewModel instead of resolving a new model and sets
        /// no busy state.
        /// </summary>
        public async Task OpenInAppBrowser(WebViewSource source, bool showExtras = true)
        {
            var properties = new Dictionary<string, string>
            {
                { "TargetView", "CustomInAppBrowser" }
            };

            try
            {
                if (_isDialogOpening)
                    return;

                _isDialogOpening = true;

                var customDialog = new DialogPage(new CustomInAppBrowser(source, showExtras) { BindingContext = CurrentViewModel });

                _busyDialogCts?.Cancel();
                _busyDialogCts?.Dispose();
                _busyDialogCts = new CancellationTokenSource();

                _modalPageProvider.PushModalPage(customDialog, _busyDialogCts.Token);
                await customDialog.Show();

                _openDialogCount++;
            }
            catch (Exception ex)
            {
                HandleError(properties, ex);
            }
            finally
            {
                _isDialogOpening = false;
            }
        }

        /// <summary>
        /// Raises NavigationStarted with false, then opens the url externally with no exit notice,
        /// provided the module is available.
        /// </summary>
        public async Task NavigateToBrowserFromMenu(Module module, string url)
        {
            if (CanNavigateToModule(module))
            {
                await InvokeNavigationStarted(false);
                await OpenUri(url, false, null, null);
            }
        }

        /// <summary>
        /// Checks the module directly, without the Accounts pre-check or session expiry used by
        /// IsModuleAvailable. A refusal shows an alert on the current page and clears busy.
        /// </summary>
        public bool CanNavigateToModule(Module module)
        {
            var status = _moduleAvailability.IsModuleAvailable(module);

            if (!status.IsAvailable)
            {
                CurrentViewModel.Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    Message = status.Message,
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                };

                CurrentViewModel.IsBusy = false;

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when the mapped page is not a BaseModalPage or when anything throws; an
        /// unmapped model fails inside the try and is only logged. The model is bound before
        /// initialization, and any alert from InitializeAsync is ignored.
        /// </summary>
        public async Task<bool> OpenModalPage<TViewModel, TParameter>(TParameter parameter)
            where TViewModel : BaseViewModel
        {
            try
            {
                var view = Activator.CreateInstance(_viewLookupDictionary[typeof(TViewModel)]) as BaseModalPage;
                if (view != null)
                {
                    var viewModel = AppContainer.Resolve<TViewModel>();
                    view.BindingContext = viewModel;

                    await viewModel.InitializeAsync(parameter);

                    // When MainPage is a TransparentNavigationPage, the modal is pushed onto its
                    // navigation stack; otherwise it is pushed modally without animation.
                    if (_app.MainPage.GetType() == typeof(TransparentNavigationPage))
                    {
                        await _app.MainPage.Navigation.PushAsync(view);
                    }
                    else
                    {
                        await _app.MainPage.Navigation.PushModalAsync(view, false);
                    }

                    NavigationCompleted?.Invoke(this, EventArgs.Empty);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
                return false;
            }
        }

        /// <summary>
        /// Pops the navigation stack when it has more than the root page, otherwise pops the modal
        /// stack. Null stacks compare as false through the null-conditional operator. Returns true
        /// even when nothing was popped.
        /// </summary>
        public async Task<bool> CloseModalPage()
        {
            try
            {
                if (_app.MainPage.Navigation?.NavigationStack?.Count > 1)
                {
                    await _app.MainPage.Navigation.PopAsync();
                }
                else if (_app.MainPage.Navigation?.ModalStack?.Count > 0)
                {
                    await _app.MainPage.Navigation.PopModalAsync();
                }

                NavigationCompleted?.Invoke(this, EventArgs.Empty);

                return true;
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
                return await Task.FromResult(false);
            }
        }

        /// <summary>
        /// Returns to the root of a TransparentNavigationPage, or otherwise pops every modal page;
        /// the result follows the same rules as CloseModalPage.
        /// </summary>
        public async Task<bool> CloseModalStack()
        {
            try
            {
                if (_app.MainPage.GetType() == typeof(TransparentNavigationPage))
                {
                    await _app.MainPage.Navigation.PopToRootAsync();
                }
                else
                {
                    await CloseModalPageStack();
                }

                NavigationCompleted?.Invoke(this, EventArgs.Empty);

                return true;
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
                return await Task.FromResult(false);
            }
        }

        private async Task CloseModalPageStack()
        {
            // Re-reads the count after each pop; a null modal stack makes the comparison false and
            // ends the loop.
            while (_app.MainPage.Navigation?.ModalStack?.Count > 0)
            {
                await _app.MainPage.Navigation.PopModalAsync(false);
            }
        }

        /// <summary>
        /// Looks in the navigation stack or the modal stack depending on MainPage's type and
        /// matches the exact page type, so a subclass page does not match. Because several models
        /// can share a page, this is true for any model mapped to a page that is open.
        /// </summary>
        public bool IsModalPageOpen<TViewModel>()
            where TViewModel : BaseViewModel
        {
            var view = _viewLookupDictionary[typeof(TViewModel)];

            var stack = _app.MainPage.GetType() == typeof(TransparentNavigationPage) ? _app.MainPage.Navigation?.NavigationStack : _app.MainPage.Navigation?.ModalStack;

            foreach (var page in stack)
            {
                if (page.GetType() == view)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same stack choice and exact type match as IsModalPageOpen; returns the first match from
        /// the start of the stack, or null.
        /// </summary>
        public Page GetModalPage<TViewModel>()
            where TViewModel : BaseViewModel
        {
            var view = _viewLookupDictionary[typeof(TViewModel)];

            var stack = _app.MainPage.GetType() == typeof(TransparentNavigationPage) ? _app.MainPage.Navigation?.NavigationStack : _app.MainPage.Navigation?.ModalStack;

            foreach (var page in stack)
            {
                if (page.GetType() == view)
                {
                    return page;
                }
            }

            return null;
        }

        /// <summary>
        /// Starts authorization and returns a completed task at once, without waiting for
        /// authorization or the navigation that follows. On success, a feature flag chooses between
        /// two deposit models, and rootPage chooses between SetRootPage and detail replacement.
        /// Afterward NavigationInitiated is raised with true; errors go to errorCallback.
        /// </summary>
        public Task NavigateToMakeDeposit(bool rootPage, Action<global::Syvaren.AuthenticationError> errorCallback = null, object parameter = null)
        {
            var activityProvider = AppContainer.Resolve<IHighRiskActivityProvider>();
            activityProvider.Authorize("remote_deposit", null, "Deposit - ", "mob|mobile deposits|confirm your identity otp", "mob|mobile deposits|enter the otp", async (ticket) =>
            {
                // Resolved from the container at callback time rather than using the injected
                // field.
                var configurationProvider = AppContainer.Resolve<IConfigurationProvider>();
                if (configurationProvider.IsFeatureAvailable(Feature.MobileDepositCustomerClarity))
                {
                    if (rootPage)
                    {
                        await SetRootPage<MakeDepositViewModel, object>(parameter);
                    }
                    else
                    {
                        await NavigateToAsync<MakeDepositViewModel, object>(parameter);
                    }
                }
                else
                {
                    if (rootPage)
                    {
                        await SetRootPage<MakeADepositViewModel, object>(parameter);
                    }
                    else
                    {
                        await NavigateToAsync<MakeADepositViewModel, object>(parameter);
                    }
                }

                // Raised after the deposit navigation has been awaited, whether or not that
                // navigation succeeded.
                if (NavigationInitiated != null)
                {
                    await NavigationInitiated.Invoke(true);
                }
            }, errorCallback);
            
            return Task.CompletedTask;
        }
    }
}
