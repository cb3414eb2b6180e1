/*
 * Builds the list of transaction images for display from a TransactionImageDetails parameter.
 * InitializeAsync adds the front image and then the back image, each only when its base64 string
 * is non-empty. It then gives every image a position label and an automation id, and records a
 * page-load analytics state. TransactionImages is replaced through SetProperty on each initialize
 * rather than cleared in place.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.TransactionImages;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    /// <summary>
    /// Transaction Images ViewModel.
    /// </summary>
    public class TransactionImagesViewModel : BaseViewModel
    {
        private ObservableCollection<TransactionImage> _transactionImages;

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="languageProvider">ILanguageProvider</param>
        /// <param name="session">ISession</param>
        public TransactionImagesViewModel(ILanguageProvider languageProvider, ISession session)
            : base(session)
        {
            // The title text comes from the language provider by key, so it follows the current
            // language.
            this.PageTitle = languageProvider["TransactionImages_PageTitle"];
            this.ShowFullScreenTitle = true;
        }

        /// <summary>
        /// Transaction Images
        /// </summary>
        public ObservableCollection<TransactionImage> TransactionImages
        {
            get
            {
                return this._transactionImages;
            }

            set
            {
                this.SetProperty(ref this._transactionImages, value, "TransactionImages");
            }
        }

        /// <summary>
        /// Initializes the Transaction Images page.
        /// </summary>
        /// <param name="parameter">The transaction image details.</param>
        /// <returns>A task</returns>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            // For any other parameter type, or null, TransactionImages keeps its previous value
            // (null on first use), but the analytics state is still recorded.
            if (parameter is TransactionImageDetails transactionImageDetails)
            {
                this.TransactionImages = new ObservableCollection<TransactionImage>();

                if (!string.IsNullOrEmpty(transactionImageDetails.FrontImage))
                {
                    this.TransactionImages.Add(new TransactionImage()
                    {
                        ImageBase64String = transactionImageDetails.FrontImage
                    });
                }

                if (!string.IsNullOrEmpty(transactionImageDetails.BackImage))
                {
                    this.TransactionImages.Add(new TransactionImage()
                    {
                        ImageBase64String = transactionImageDetails.BackImage
                    });
                }

                if (this.TransactionImages.Count > 0)
                {
                    // Labels are numbered after both adds, so the count is final: with both images
                    // they read "Image 1 of 2" and "Image 2 of 2", and with only a back image it
                    // reads "Image 1 of 1" with id TransactionImage1.
                    for (int i = 0; i < this.TransactionImages.Count; i++)
                    {
                        this.TransactionImages[i].ImageADA = $"Image {i + 1} of {this.TransactionImages.Count}";
                        this.TransactionImages[i].CustomAutomationId = $"TransactionImage{i + 1}";
                    }
                }
            }

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|transaction images", "accounts");
            // No alert is ever produced; the result is always null.
            return await Task.FromResult<Alert>(null);
        }

        private void OnBackToPageLoad()
        {
            // Records the same analytics state and section as InitializeAsync does on load.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|transaction images", "accounts");
        }
    }
}
