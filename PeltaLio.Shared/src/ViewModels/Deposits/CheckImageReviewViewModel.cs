using System;
using System.Windows.Input;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.DepositPhotoProvider;
using PeltaLio.Shared.Events;
using PeltaLio.Shared.Models;
using System.Threading.Tasks;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Models.Deposits;
using Xamarin.Essentials;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    /// <summary>
    /// Check Image review view model
    /// </summary>
    public class CheckImageReviewViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;
        private readonly IDepositPhotoProvider _depositPhotoProvider;
        private readonly IOrientationProvider _orientationProvider;
        private readonly ILanguageProvider _languageProvider;
        private Deposit _deposit;
        private byte[] _checkImage;
        private bool _isFrontImage;
        private string _checkImageAda;

        /// <summary>
        /// Check Image review constructor
        /// </summary>
        /// <param name="languageProvider">Language Provider</param>
        /// <param name="navigationProvider">The application navigation provider.</param>
        /// <param name="depositPhotoProvider">The deposit photo provider.</param>
        /// <param name="orientationProvider">The Orientation provider.</param>
        /// <param name="session">The app session provider</param>
        public CheckImageReviewViewModel(ILanguageProvider languageProvider, INavigationProvider navigationProvider, IDepositPhotoProvider depositPhotoProvider, IOrientationProvider orientationProvider, ISession session)
        : base(session)
        {
            _navigationProvider = navigationProvider;
            _depositPhotoProvider = depositPhotoProvider;
            _orientationProvider = orientationProvider;
            _languageProvider = languageProvider;
            // The background card is hidden on this screen.
            IsBGCardVisible = false;
            PageTitle = languageProvider["Deposit_CheckImage_Title"];

            RetakeImageCommand = CreateCommand(RetakeImage, true);
            UseThisImageCommand = CreateCommand(UseThisImage, true);

            // Subscribed for the life of the instance; UseThisImage and Dispose unsubscribe.
            _depositPhotoProvider.ImageCaptured += ImageCaptured;
        }

        /// <summary>
        /// Gets retake image command.
        /// </summary>
        public ICommand RetakeImageCommand { get; private set; }

        /// <summary>
        /// Gets use this image command.
        /// </summary>
        public ICommand UseThisImageCommand { get; private set; }

        /// <summary>
        /// Gets or sets check image byte array property.
        /// </summary>
        public byte[] CheckImage
        {
            get => _checkImage;
            set => SetProperty(ref _checkImage, value);
        }

        /// <summary>
        /// Gets or sets check image ADA property.
        /// </summary>
        public string CheckImageAda
        {
            get => _checkImageAda;
            set => SetProperty(ref _checkImageAda, value);
        }

        /// <summary>
        /// Initializes the ViewModel
        /// </summary>
        /// <param name="parameter">Initialization data</param>
        /// <returns>Alert</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

             // Any other parameter type leaves the deposit unset, so later captures only update
             // the preview.
             if (parameter is ReviewCheck model)
             {
                _deposit = model.Deposit;
                _isFrontImage = model.IsFrontImage;

                if (_isFrontImage)
                {
                    CheckImage = model.Deposit?.CheckFrontImage;
                    // The caption suffix is lowercased to follow the side name in a sentence. A
                    // null suffix just leaves the caption ending in a space.
                    CheckImageAda = _languageProvider["Deposit_CheckImage_FrontOfCheckCaption"] + " " + _languageProvider["Whats_New_Image_Ada"]?.ToLowerInvariant();
                }
                else
                {
                    CheckImage = model.Deposit?.CheckBackImage;
                    CheckImageAda = _languageProvider["Deposit_CheckImage_BackOfCheckCaption"] + " " + _languageProvider["Whats_New_Image_Ada"]?.ToLowerInvariant();
                }
            }

            return await Task.FromResult<Alert>(null);
        }
        /// <summary>
        /// A retaken photo overwrites the matching side's raw and encoded images on the shared
        /// deposit, so the two stay in step.
        /// </summary>
        private void ImageCaptured(object sender, DepositPhotoEventArgs e)
        {
            if (_deposit != null)
            {
                if (_isFrontImage)
                {
                    _deposit.CheckFrontImage = e.CapturedImage;
                    _deposit.CheckFrontEncodedImage = e.CapturedEncodedImage;
                }
                else
                {
                    _deposit.CheckBackImage = e.CapturedImage;
                    _deposit.CheckBackEncodedImage = e.CapturedEncodedImage;
                }
            }

            // The preview updates even when no deposit was supplied.
            CheckImage = e.CapturedImage;
        }

        private void UseThisImage()
        {
            AnalyticsServiceProvider.IsBackFromImageReview = true;

            // Only phones are forced back to portrait; other devices keep their orientation.
            if (DeviceInfo.Idiom == DeviceIdiom.Phone)
            {
                _orientationProvider.SetPortrait();
            }

            // Unsubscribed before leaving so later captures for the other side don't overwrite
            // this one.
            _depositPhotoProvider.ImageCaptured -= ImageCaptured;
            // Not awaited: navigation runs on after this method returns.
            _navigationProvider.RemoveLastFromBackStackAsync();
        }

        /// <summary>
        /// Unsubscribing stops later captures for the other side from overwriting this one after
        /// the page is gone.
        /// </summary>
        public override void Dispose()
        {
            _depositPhotoProvider.ImageCaptured -= ImageCaptured;
            base.Dispose();
        }

        private void RetakeImage()
        {
            // Set before the camera reopens; it is not cleared here.
            AnalyticsServiceProvider.IsBackFromImageReview = true;

            // The new photo comes back through the ImageCaptured event, not a return value.
            _depositPhotoProvider.ShowCheck(_isFrontImage);
        }
    }
}
