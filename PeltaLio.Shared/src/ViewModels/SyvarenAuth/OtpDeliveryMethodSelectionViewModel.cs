/*
 * Drives the screen where a user picks a phone or email target for a one-time passcode.
 * InitializeAsync takes an OtpDeliveryMethodResult, builds one OtpDeliveryMethodViewModel per
 * target, and sets the header, cancel text and analytics page name. A tap marks one item selected
 * and stores it in _currentDeliveryMethod. The send command passes that item, with the OTP forms
 * session and an OnGoBack callback, to the SubmitOtpViewModel modal. Before opening it, Dispose
 * drops the expiry subscriptions; OnGoBack restores them, swaps in the returned session and keeps
 * only targets still under the resend limit. Session expiry, the in-session OTP expiry message,
 * cancel and close all cancel the live session and close the modal stack.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.SyvarenAuth;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions;
using PeltaLio.Shared.Views;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth
{
    public class OtpDeliveryMethodSelectionViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        private readonly ILanguageProvider _languageProvider;
        private readonly IBusyPageProvider _busyPageProvider;
        private readonly ISession _session;
        private bool _showError;

        private InfiniteScrollCollection<OtpDeliveryMethodViewModel> _deliveryMethods;
        /// <summary>
        /// Navigation parameter, kept after initialisation for SubmitOtpScreenConfig and so
        /// OnGoBack can store the returned session on it.
        /// </summary>
        private OtpDeliveryMethodResult _otpGetDeliveryMethods;
        /// <summary>
        /// Target the send command uses: set by a tap, set automatically when only one target is
        /// left, and cleared whenever the list is rebuilt.
        /// </summary>
        private OtpDeliveryMethodViewModel _currentDeliveryMethod;
        private int _heightValue;

        /// <summary>
        /// OTP forms session cancelled on exit and handed to the submit page. OnGoBack replaces it
        /// with the session the submit page returns.
        /// </summary>
        private OtpFormsSession sessionInteractor;
        private bool _showVerifyAnotherMethod;
        private string _faqsAdaText;
        private bool _inlineErrorDMAdaFocus;
        private string _header;
        private string _cancelButtonText;
        private string _adobeReportingPageName;

        public OtpDeliveryMethodSelectionViewModel(
            ISession session,
            INavigationProvider navigator,
            ILanguageProvider languageProvider,
            IBusyPageProvider busyPageProvider) : base(session)
        {
            _session = session;
            _navigator = navigator;
            _languageProvider = languageProvider;
            _busyPageProvider = busyPageProvider;
            PageTitle = _languageProvider["OTP_ConfirmIdentity_PageTitle"];

            // The field starts null, so an empty collection is made here; LoadDeliveryMethods then
            // adds to it.
            if (DeliveryMethods == null)
            {
                DeliveryMethods = new InfiniteScrollCollection<OtpDeliveryMethodViewModel>();
            }

            CloseCommand = CreateCommand(OTPDeliveryMethodClose, false);
            CancelCommand = CreateCommand(Cancel, false);
            ViewOtpFaqDialogCommand = CreateCommandAsync(NavigateToViewFAQDialog, false);
            ServiceAgreementDisclosureCommand = CreateCommand(ServiceAgreementDisclosure, false);
            OtpDeliveryMethodSendCommand = CreateCommand(NavigateToSendOtpMethod, false);
            SelectListItemCommand = this.CreateRelayCommand<object>(SelectedDeliveryMethod, false);
        }

        public ICommand CloseCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public ICommand ViewOtpFaqDialogCommand { get; private set; }
        public ICommand ServiceAgreementDisclosureCommand { get; private set; }
        public ICommand OtpDeliveryMethodSendCommand { get; private set; }

        public bool ShowError
        {
            get { return _showError; }
            set { SetProperty(ref _showError, value); }
        }

        public InfiniteScrollCollection<OtpDeliveryMethodViewModel> DeliveryMethods
        {
            get { return _deliveryMethods; }
            set { SetProperty(ref _deliveryMethods, value); }
        }

        public int HeightValue
        {
            get { return _heightValue; }
            set { SetProperty(ref _heightValue, value); }
        }

        public bool ShowVerifyAnotherMethod
        {
            get { return _showVerifyAnotherMethod; }
            set { SetProperty(ref _showVerifyAnotherMethod, value); }
        }

        public string FaqsAdaText
        {
            get { return _faqsAdaText; }
            set { SetProperty(ref _faqsAdaText, value); }
        }

        public string Header
        {
            get { return _header; }
            set { SetProperty(ref _header, value); }
        }

        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set { SetProperty(ref _cancelButtonText, value); }
        }

        public bool InlineErrorDMAdaFocus
        {
            get { return _inlineErrorDMAdaFocus; }
            set { SetProperty(ref _inlineErrorDMAdaFocus, value); }
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // Subscribing first means an expiry that arrives while the list loads still cancels
            // the flow.
            Subscribe();

            _otpGetDeliveryMethods = parameter as OtpDeliveryMethodResult;
            sessionInteractor = _otpGetDeliveryMethods.Session;
            // A blank or missing config key falls back to the default header key. The chosen key,
            // not the text, goes to the language provider, and the cancel button text below works
            // the same way.
            Header = _languageProvider[!string.IsNullOrWhiteSpace(_otpGetDeliveryMethods?.TargetSelectionScreenConfig?.HeaderKey) ? _otpGetDeliveryMethods.TargetSelectionScreenConfig.HeaderKey : "OTP_DeliveryMethod_Header1"];
            CancelButtonText = _languageProvider[!string.IsNullOrWhiteSpace(_otpGetDeliveryMethods?.TargetSelectionScreenConfig?.CancelButtonTextKey) ? _otpGetDeliveryMethods.TargetSelectionScreenConfig.CancelButtonTextKey : "OTP_ConfirmIdentity_ButtonCancel"];

            LoadDeliveryMethods(_otpGetDeliveryMethods?.DeliveryMethods);
           
            _adobeReportingPageName = !string.IsNullOrWhiteSpace(_otpGetDeliveryMethods?.TargetSelectionScreenConfig?.AdobeAnalyticsPageName) ? _otpGetDeliveryMethods?.TargetSelectionScreenConfig?.AdobeAnalyticsPageName : "mob|login|confirm your identity OTP";
            AnalyticsServiceProvider.TrackStateForPageLoad(_adobeReportingPageName, "OTP", null, null);

            CancelBusyDialog();
            // Initialisation never yields an alert to the caller.
            return await Task.FromResult((Alert)null);
        }

        /// <summary>
        /// Unsubscribing here also runs before the submit page opens, so this page ignores expiry
        /// while that page is shown until OnGoBack calls Subscribe again.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            _session.Expired -= Session_Expired;
            MessagingCenter.Unsubscribe<object>(this, Messages.InSessionOtpExpired.ToString());
        }

        private void HandleInSessionOtpExpired()
        {
            // Sets the shared flag before taking the same path as a plain session expiry.
            AppContainer.Resolve<IHighRiskActivityProvider>().IsInSessionOtpExpired = true;
            Session_Expired(null, null);
        }

        private void Session_Expired(object sender, ExpiredEventArgs e)
        {
            // Expiry may be raised off the UI thread, and closing pages and disposing must happen
            // on the main thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                Dispose();
                CancelOtpFormsSession();
            });
        }

        private void UpdateDeliveryMethods()
        {
            // Keeps only targets whose ResendCount is still below Constants.OtpResendMaxCount. The
            // new collection replaces the bound one, so the view rebinds.
            DeliveryMethods = new InfiniteScrollCollection<OtpDeliveryMethodViewModel>(DeliveryMethods.Where(x => x.ResendCount < Constants.OtpResendMaxCount).AsEnumerable());
            _currentDeliveryMethod = null;
            // Must run before the label refresh: if one target is left, it becomes
            // _currentDeliveryMethod and its label then reads "Checked. 1 of 1".
            SingleValueDeliveryMethod();
            UpdateDeliveryMethodADAState();
        }

        private void UpdateDeliveryMethodADAState()
        {
            var deliveryMethodCount = DeliveryMethods.Count;
            for (int i = 0; i < deliveryMethodCount; i++)
            {
                // When no target is current, IndexOf gives -1, so every label is written as
                // unchecked.
                var index = DeliveryMethods.IndexOf(_currentDeliveryMethod);
                DeliveryMethods[i].DeliveryMethodSelectionADA = GetDeliveryMethodSelectionADA(DeliveryMethods[i], i + 1, deliveryMethodCount, i == index);
            }
        }

        private void SingleValueDeliveryMethod()
        {
            // Sets the list height at 42 per row for several targets, for example 3 targets give
            // 126. A single target gets 40, is hidden and is preselected, so the user can send
            // without tapping. An empty list leaves HeightValue unchanged.
            if (DeliveryMethods?.Count > 1)
            {
                HeightValue = 42 * DeliveryMethods.Count;
            }
            else if (DeliveryMethods?.Count == 1)
            {
                HeightValue = 40 * DeliveryMethods.Count;
                DeliveryMethods[0].IsVisible = false;
                _currentDeliveryMethod = DeliveryMethods[0];
            }
        }

        private void Cancel()
        {
            OtpCancel("confirm your identity|cancel");
        }

        private void OTPDeliveryMethodClose()
        {
            OtpCancel("confirm your identity|close");
        }

        /// <summary>
        /// Cancels the session and closes the modal stack before the exit link is tracked with the
        /// current page name. Dispose then removes the subscriptions.
        /// </summary>
        private void OtpCancel(string analyticsLinkName)
        {
            CancelOtpFormsSession();
            AnalyticsServiceProvider.TrackActionForLinkClick(analyticsLinkName, LinkType.Exit.ToString(), _adobeReportingPageName, "OTP", null);
            Dispose();
        }

        private void CancelOtpFormsSession()
        {
            ShowBusyDialog(_busyPageProvider);
            // Cancel is called only while the session is still alive, so a session that already
            // ended is left alone.
            if (sessionInteractor.SessionAlive)
            {
                sessionInteractor.Cancel();
            }
            _navigator.CloseModalStack();
        }
        
        private async Task NavigateToViewFAQDialog()
        {
            AnalyticsServiceProvider.TrackActionForLinkClick("confirm your identity|view our faqs", LinkType.Navigation.ToString(), _adobeReportingPageName, "OTP", null);

            await _navigator.DisplayDialog<LoginSecurityFaqDialogViewModel>();
        }

        private void ServiceAgreementDisclosure()
        {
            _navigator.OpenUri("https://www.bank.example/digital-banking/digital-services/electronic-banking-service-agreement?iid=mob_login_agreement_and_disclosure_EBS");
        }

        public void NavigateToSendOtpMethod()
        {
            InlineErrorDMAdaFocus = false;
            CancelBusyDialog();
            // With nothing chosen, no navigation happens. Instead the inline error shows and
            // accessibility focus moves to it.
            if (_currentDeliveryMethod != null)
            {
                _currentDeliveryMethod.Session = sessionInteractor;
                // Counts this send against the target and reports it to the session. A target that
                // reaches the maximum is removed when the user comes back.
                _currentDeliveryMethod.ResendCount = _currentDeliveryMethod.ResendCount + 1;
                sessionInteractor.UpdateTargetCounter(_currentDeliveryMethod);
                // True when this is the only target remaining in the list.
                _currentDeliveryMethod.FinalOption = DeliveryMethods.Count == 1;
                _currentDeliveryMethod.SubmitOtpScreenConfig = _otpGetDeliveryMethods.SubmitOtpScreenConfig;
                // Runs when the submit page returns. It resubscribes, clears the old selection and
                // adopts the session passed back. It then re-filters the list, which also clears
                // _currentDeliveryMethod.
                _currentDeliveryMethod.OnGoBack = (session) =>
                {
                    Subscribe();
                    var oldValueSelected = DeliveryMethods.IndexOf(DeliveryMethods.Where(t => t.IsSelected).FirstOrDefault());
                    if (oldValueSelected != -1)
                    {
                        DeliveryMethods[oldValueSelected].IsSelected = false;
                    }

                    _otpGetDeliveryMethods.Session = session;
                    sessionInteractor = session;
                    UpdateDeliveryMethods();
                };
                Dispose();
                _navigator.OpenModalPage<SubmitOtpViewModel, OtpDeliveryMethodViewModel>(_currentDeliveryMethod);
            }
            else
            {
                if (!ShowError)
                {
                    ShowError = true;
                }
                
                InlineErrorDMAdaFocus = true;
            }
        }

        private void Subscribe()
        {
            // Removing before adding keeps the handler from being attached twice when Subscribe
            // runs again from OnGoBack.
            _session.Expired -= Session_Expired;
            _session.Expired += Session_Expired;
            MessagingCenter.Subscribe<object>(this, Messages.InSessionOtpExpired.ToString(), _ => HandleInSessionOtpExpired());
        }

        private void SelectedDeliveryMethod(object item)
        {
            ShowError = false;
            InlineErrorDMAdaFocus = false;
            if (DeliveryMethods != null)
            {
                var currentItem = item as OtpDeliveryMethodViewModel;
                if (currentItem != null)
                {
                    // Only one item may be selected. The previous one is unchecked and its spoken
                    // label rewritten before the tapped one is marked.
                    var oldValueSelected = DeliveryMethods.IndexOf(DeliveryMethods.Where(t => t.IsSelected).FirstOrDefault());
                    if (oldValueSelected != -1)
                    {
                        DeliveryMethods[oldValueSelected].IsSelected = false;
                        DeliveryMethods[oldValueSelected].DeliveryMethodSelectionADA = GetDeliveryMethodSelectionADA(DeliveryMethods[oldValueSelected], oldValueSelected + 1, DeliveryMethods.Count);
                    }

                    var currentValue = DeliveryMethods.IndexOf(currentItem);
                    // A tapped item not found in the current collection selects nothing, and
                    // _currentDeliveryMethod keeps its previous value.
                    if (currentValue != -1)
                    {
                        _currentDeliveryMethod = DeliveryMethods[currentValue];
                        DeliveryMethods[currentValue].IsSelected = true;
                        DeliveryMethods[currentValue].DeliveryMethodSelectionADA = GetDeliveryMethodSelectionADA(_currentDeliveryMethod, currentValue + 1, DeliveryMethods.Count, true);
                    }
                }
            }
        }

        private void LoadDeliveryMethods(List<OtpDeliveryMethod> deliveryMethodResult)
        {
            deliveryMethodResult = deliveryMethodResult ?? new List<OtpDeliveryMethod>();
            foreach (var item in deliveryMethodResult)
            {
                // Total number of incoming targets. Each target is made visible only when there is
                // more than one, so a lone target shows no radio row.
                var count = deliveryMethodResult.Count;
                var viewModel = new OtpDeliveryMethodViewModel(null)
                {
                    IsVisible = count > 1,
                    IsSelected = false,
                    ResendCount = item.ResendCount,
                    Channel = item.Channel,
                    Description = item.Description,
                    TargetIdentifier = item.TargetIdentifier
                };

                // DeliveryType is parsed from Channel, so the prefix and automation id come from
                // the channel name. A channel that is neither Phone nor Email gets no display
                // value.
                if (viewModel.DeliveryType == DeliveryType.Phone)
                {
                    viewModel.DisplayValue = _languageProvider["OTP_Text"] + item.Description;
                    viewModel.DeliveryMethodCustomAutomationId = "TextMessageLabel";
                }

                if (viewModel.DeliveryType == DeliveryType.Email)
                {
                    viewModel.DisplayValue = _languageProvider["OTP_Email"] + item.Description;
                    viewModel.DeliveryMethodCustomAutomationId = "EmailLabel";
                }

                // Positions continue from the items already in the collection. Starting empty,
                // three targets get "1 of 3", "2 of 3" and "3 of 3".
                viewModel.DeliveryMethodSelectionADA = GetDeliveryMethodSelectionADA(viewModel, DeliveryMethods.Count + 1, count);
                DeliveryMethods.Add(viewModel);
            }
            SingleValueDeliveryMethod();
        }

        /// <summary>
        /// Builds the screen-reader label for one radio row. For example, the second of three
        /// selected phone targets yields "&lt;text prefix&gt;&lt;spoken number&gt;. [Radio Button.
        /// Checked. 2 of 3];". Other channels get an empty description.
        /// </summary>
        private string GetDeliveryMethodSelectionADA(OtpDeliveryMethodViewModel deliveryMethod, int currentPosition, int lastPosition, bool selected = false)
        {
            string describedByTextADA = string.Empty;
            if (deliveryMethod.DeliveryType == DeliveryType.Phone)
            {
                describedByTextADA = _languageProvider["OTP_Text_ADA"] + AdaHelper.PhoneTextDisplayName(deliveryMethod.Description);
            }
            else if (deliveryMethod.DeliveryType == DeliveryType.Email)
            {
                describedByTextADA = _languageProvider["OTP_Email"] + AdaHelper.EmailDisplayName(deliveryMethod.Description, _languageProvider["Email_Hidden_Text_ADA"]);
            }

            string checkedUnCheckedText = selected ? "Checked" : "Unchecked";

            return string.Format("{0}. [Radio Button. {1}. {2} of {3}];", describedByTextADA, checkedUnCheckedText, currentPosition, lastPosition);
        }
    }
}
