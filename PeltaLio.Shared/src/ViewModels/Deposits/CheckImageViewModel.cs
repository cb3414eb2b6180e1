/*
 * Runs the mobile-deposit screen where the user captures or views the front and back images of a
 * check. The deposit comes in through InitializeAsync, and the two take-image commands do one of
 * two things. If that side already has an image, they open a full-image review page. If not, they
 * ask the photo provider to capture one, and the provider's ImageCaptured event writes the result
 * into both the deposit and the validatable properties. ContinueCommand checks that both images
 * exist and sends the deposit to the deposits service only when its MD5 hash differs from the last
 * stored one. It then navigates onward. Two shared flags decide which side a capture fills and
 * whether a capture is ignored.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Deposits;
using PeltaLio.Shared.Models.Validation;
using PeltaLio.Shared.Models.Validation.Rules;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.DepositPhotoProvider;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Essentials;
using DeviceIdiom = Xamarin.Essentials.DeviceIdiom;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class CheckImageViewModel : BaseViewModel
    {
        #region Fields

        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly IOrientationProvider _orientationProvider;
        private readonly IDepositPhotoProvider _checkImageProvider;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IThreadingProvider _threadingProvider;
        private readonly IDepositsService _depositService;
        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// The validation rules are attached to these exact instances in the constructor. An
        /// instance assigned later through the setter starts with no rules.
        /// </summary>
        private Validatable<byte[]> _checkFrontImage = new Validatable<byte[]>();
        private Validatable<byte[]> _checkBackImage = new Validatable<byte[]>();
        /// <summary>
        /// Set by ShowCheckFront or ShowCheckBack just before capture starts, and read by
        /// ImageCaptured to pick the side. While it is still false, a capture fills the back image.
        /// </summary>
        private bool _isTakingFrontImage;

        /// <summary>
        /// Holds the deposit passed to InitializeAsync. Captured images, service results and the
        /// hash are written into it, and it is handed to the review, confirmation and image-review
        /// pages.
        /// </summary>
        private Deposit _deposit;

        /// <summary>
        /// True from the moment a full-image review page is pushed until Appearing runs again.
        /// While it is true, ImageCaptured discards incoming images.
        /// </summary>
        private bool _isReviewingImage;

        #endregion

        #region Constructors

        public CheckImageViewModel(ILanguageProvider languageProvider,
            INavigationProvider navigator, IDepositPhotoProvider checkImageProvider, IDepositsService depositService, IOrientationProvider orientationProvider,
            IDeviceInfoProvider deviceInfoProvider,
            IThreadingProvider threadingProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            ISession session)
            : base(session)
        {
            PageTitle = languageProvider["Deposit_CheckImage_Title"];

            _navigationProvider = navigator;
            _languageProvider = languageProvider;
            _orientationProvider = orientationProvider;
            _checkImageProvider = checkImageProvider;
            // The provider's event keeps a reference to this handler. Dispose removes it, so
            // captures stop reaching this instance afterwards.
            _checkImageProvider.ImageCaptured += ImageCaptured;
            _deviceInfoProvider = deviceInfoProvider;
            _threadingProvider = threadingProvider;
            _cryptoProvider = cryptoProvider;
            _reportingService = reportingService;
            _depositService = depositService;

            TakeCheckFrontImageCommand = CreateCommandAsync(ShowCheckFront, true);
            TakeCheckBackImageCommand = CreateCommandAsync(ShowCheckBack, true);
            ContinueCommand = CreateCommandAsync(ReviewDeposit, true);

            // This must run after _languageProvider is assigned, because the rule messages are
            // read from it.
            AddValidationRules();
        }

        #endregion

        #region Commands
        public ICommand TakeCheckFrontImageCommand { get; private set; }
        public ICommand TakeCheckBackImageCommand { get; private set; }
        public ICommand ContinueCommand { get; private set; }

        #endregion

        #region Properties

        public Validatable<byte[]> CheckFrontImage
        {
            get => _checkFrontImage;
            set => SetProperty(ref _checkFrontImage, value);
        }

        public Validatable<byte[]> CheckBackImage
        {
            get => _checkBackImage;
            set => SetProperty(ref _checkBackImage, value);
        }
        #endregion

        #region Methods

        public override async Task<Alert> InitializeAsync(object parameter)
        {
          await base.InitializeAsync(parameter);

            // A parameter that is not a Deposit yields null here. Analytics are then skipped, and
            // later steps see no existing images.
            _deposit = parameter as Deposit;
            if (_deposit?.Account != null)
            {
                AnalyticsServiceProvider.AccountSubTypeForAnalytics = _deposit.Account.NolbAccountType.ToString();
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack
                                            ("mobile deposits",
                                             "check image",
                                             "mob|mobile deposits|check image",
                                             "deposits",
                                             null, null, null);
            }

            // A null alert means initialization has nothing to show the user.
            return await Task.FromResult<Alert>(null);
        }

        /// <summary>
        /// Passed as the return callback when review pages are pushed. Each time one of them is
        /// left, it re-sends this page's analytics. The exception is when IsBackFromImageReview is
        /// set: it then only clears that flag, so the following return is tracked again.
        /// </summary>
        private void OnBackToPageLoad()
        {
            if (!AnalyticsServiceProvider.IsBackFromImageReview)
            {
                AnalyticsServiceProvider.GetAnalyticsForTransferSstTrack
                                            ("mobile deposits",
                                             "check image",
                                             "mob|mobile deposits|check image",
                                             "deposits",
                                             null, null, null);
            }
            else
            {
                AnalyticsServiceProvider.IsBackFromImageReview = false;
            }
        }

        private async Task ShowCheckFront()
        {
            // An existing front image opens the review page instead of a new capture. Once a side
            // is captured, this button shows that side.
            if (_deposit?.CheckFrontImage != null) 
            {
                await ShowCheckFullImage(true);
                await _reportingService.ReportAdditionalLogging(EventType.ShowFrontImageSuccessful, AdditionalLoggingType.RemoteDeposit, null, "Success");
            } 
            else 
            {
                _isTakingFrontImage = true;
                // This is cleared again at the top of ImageCaptured when the provider reports a
                // capture.
                App.IsAppInBackground = true;
                _checkImageProvider.ShowCheck(true);
            }
        }

        private async Task ShowCheckBack()
        {
            if (_deposit?.CheckBackImage != null) 
            {
                await ShowCheckFullImage(false);
                await _reportingService.ReportAdditionalLogging(EventType.ShowBackImageSuccessful, AdditionalLoggingType.RemoteDeposit, null, "Success");
            }
            else 
            {
                _isTakingFrontImage = false;
                App.IsAppInBackground = true;
                _checkImageProvider.ShowCheck(false);
            }
        }

        /// <summary>
        /// As an event handler this is async void, so the provider does not wait for the logging
        /// call below. The background flag is cleared before the review check, so it is reset even
        /// for ignored captures.
        /// </summary>
        private async void ImageCaptured(object sender, DepositPhotoEventArgs e)
        {
            App.IsAppInBackground = false;
            if (_isReviewingImage) return;
            if (_isTakingFrontImage)
            {
                // The raw and encoded bytes both go on the deposit. Then the property value is set
                // and validated at once, so a missing-image message disappears as soon as the
                // capture arrives.
                _deposit.CheckFrontImage = e.CapturedImage;
                _deposit.CheckFrontEncodedImage = e.CapturedEncodedImage;

                CheckFrontImage.Value = e.CapturedImage;
                CheckFrontImage.Validate();
                await _reportingService.ReportAdditionalLogging(EventType.CaptureFrontImageSuccessful, AdditionalLoggingType.RemoteDeposit, null, "Success");
            }
            else
            {
                _deposit.CheckBackImage = e.CapturedImage;
                _deposit.CheckBackEncodedImage = e.CapturedEncodedImage;

                CheckBackImage.Value = e.CapturedImage;
                CheckBackImage.Validate();
                await _reportingService.ReportAdditionalLogging(EventType.CaptureBackImageSuccessful, AdditionalLoggingType.RemoteDeposit, null, "Success");
            }
        }

        private async Task ReviewDeposit()
        {
            try
            {
                // Validate runs both image rules, and nothing is sent or navigated unless both
                // images are present.
                if (Validate())
                {
                    var oldHash = _deposit.Hash;
                    // Both this comparison and the store after the service call compute the hash
                    // while Hash is null. An unchanged deposit therefore reproduces the stored
                    // value. Example: on the first Continue, oldHash is null and the computed hash
                    // is X, so the service is called and X is stored. On a second Continue with no
                    // changes, X equals X and the call is skipped. After a recapture, the hash
                    // differs and the deposit is validated again.
                    _deposit.Hash = null;
                    if (oldHash != _deposit.GetMD5Hash())
                    {
                        DepositReviewResult result = null;
                        
                        // The result is assigned inside the lambda that the base InvokeMethod
                        // wrapper runs, so it is read only after that wrapper is awaited.
                        await InvokeMethod(async () => result = await _depositService?.ValidateDeposit(_deposit,
                                                                            _deviceInfoProvider.AppId, _deviceInfoProvider.AppVersion, _deviceInfoProvider.Channel, _deviceInfoProvider.DeviceCategory, _deviceInfoProvider.Udid));



                        // A positive ErrorCode is a failure. Hash stays null after this return, so
                        // the next Continue always calls the service again.
                        if (result.ErrorCode > 0)
                        {
                            // For example, code 12 builds
                            // Deposit_ReviewDeposit_ValidationError_12. If that key exists, the
                            // message becomes its text followed by "[12]"; otherwise the generic
                            // error text is shown.
                            var errorCodeKey = $"Deposit_ReviewDeposit_ValidationError_{result.ErrorCode}";
                            await _reportingService.ReportAdditionalLogging(EventType.ValidateDepositFailed, AdditionalLoggingType.RemoteDeposit,
                                null, JsonConvert.SerializeObject(new { DepositRequest = DepositLogHelper.TransformDepositForEventReporting(_deposit), DepositReviewResult = result }));

                            if (_languageProvider.ContainsKey(errorCodeKey))
                            {
                                Alert = new Alert
                                {
                                    Title = _languageProvider["Error_Title"],
                                    Message = $"{_languageProvider[errorCodeKey]} [{result.ErrorCode}]",
                                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                                };
                            }
                            else
                            {
                                Alert = new Alert
                                {
                                    Title = _languageProvider["Error_Title"],
                                    Message = _languageProvider["Common_Generic_Error"],
                                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                                };
                            }

                            return;
                        }

                        // The service's status string is converted to DepositStatus, and its item
                        // and deposit ids are copied onto the deposit for the next pages.
                        _deposit.Status = result.Status.GetEnum<DepositStatus>(true);
                        _deposit.ItemId = result.ItemId;
                        _deposit.Id = result.DepositId;
                        await _reportingService.ReportAdditionalLogging(EventType.ValidateDepositSuccessful, AdditionalLoggingType.RemoteDeposit, null, JsonConvert.SerializeObject(new { DepositRequest = DepositLogHelper.TransformDepositForEventReporting(_deposit), DepositReviewResult = result }));
                    }
                    
                    _deposit.Hash = _deposit.GetMD5Hash();

                    // Immediate deposits go straight to confirmation. All other deposits are
                    // pushed to the review page with OnBackToPageLoad as the return callback.
                    if (_deposit.IsImmediate)
                    {
                        await _navigationProvider.NavigateToAsync<DepositConfirmationViewModel, Deposit>(_deposit);
                    }
                    else
                    {
                        await _navigationProvider.PushToAsync<ReviewDepositViewModel, Deposit>(_deposit, OnBackToPageLoad);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure report runs on the thread pool without being awaited, so the crash
                // log below is written right away. The rooted flag is sent encrypted as lowercase
                // "true" or "false".
                _ = Task.Run(async () =>
                {
                    await _reportingService.ReportingServiceMoreInfo(EventType.ValidateDepositFailed, null,
                                                                       JsonConvert.SerializeObject(new
                                                                       {
                                                                           DepositRequest = DepositLogHelper.TransformDepositForEventReporting(_deposit),
                                                                           error = ex
                                                                       }),
                                                                       _deviceInfoProvider.Udid,
                                                                       _deviceInfoProvider.AppVersion,
                                                                       _deviceInfoProvider.DeviceType,
                                                                       _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                                                       _deviceInfoProvider.UserAgent,
                                                                       _deviceInfoProvider.DeviceOsVersion);
                });
                CrashLogger.TrackError(ex);
            }
        }

        private async Task ShowCheckFullImage(bool isFrontImage)
        {
            // This is set before the push so that captures arriving while the review page is open
            // are discarded.
            _isReviewingImage = true;
            await _navigationProvider.PushToAsync<CheckImageReviewViewModel, ReviewCheck>(new ReviewCheck(_deposit, isFrontImage), OnBackToPageLoad);
        }

        /// <summary>
        /// Forces portrait only on iOS phones. Appearing also clears the review flag and copies the
        /// deposit's current images back into the properties. This lets values shown after
        /// returning from another page follow the deposit. It does not re-validate, so existing
        /// messages stay as they were.
        /// </summary>
        public void Appearing()
        {
            if (DeviceInfo.Idiom == DeviceIdiom.Phone && DeviceInfo.Platform == DevicePlatform.iOS)
                _orientationProvider.SetPortrait();

            if (CheckFrontImage != null && CheckBackImage != null)
            {
                _isReviewingImage = false;
                CheckFrontImage.Value = _deposit?.CheckFrontImage;
                CheckBackImage.Value = _deposit?.CheckBackImage;
            }
        }

        #endregion

        #region IDisposable Implementation

        public override void Dispose()
        {
            _checkImageProvider.ImageCaptured -= ImageCaptured;
        }

        #endregion

        #region Private Methods

        private void AddValidationRules()
        {
            // Each rule fails while its image is null and reports the localized missing-image
            // message.
            CheckFrontImage.Validations.Add(new IsNotNullRule<byte[]>
            {
                ValidationMessage = _languageProvider["Deposit_CheckImage_MissingFrontCheckImage"]
            });

            CheckBackImage.Validations.Add(new IsNotNullRule<byte[]>
            {
                ValidationMessage = _languageProvider["Deposit_CheckImage_MissingBackCheckImage"]
            });
        }

        private bool Validate()
        {
            // Both sides are validated before the result is combined. This way a missing front
            // image does not hide the back image's message.
            CheckFrontImage.Validate();
            CheckBackImage.Validate();
            return CheckFrontImage.IsValid && CheckBackImage.IsValid;
        }

        #endregion
    }
}
