using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.WhatsNew;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.WhatsNew;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Services.Contracts;
using Xamarin.Forms;

namespace PeltaLio.Shared.ViewModels.WhatsNew
{
    /// <summary>
    /// Whats New ViewModel.
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class WhatsNewViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigator;
        readonly IDeviceInfoProvider _deviceInfoProvider;
        readonly ISession _session;
        readonly IReportingService _reportingService;
        readonly ILanguageProvider _languageProvider;
        readonly ICryptoProvider _cryptoProvider;
        readonly IStorageProvider _storageProvider;
        readonly IWhatsNewProvider _whatsNewProvider;
        #region Properties

        private ObservableCollection<WhatsNewAppModel> _whatsNewItemSource;

        private bool _isWhatsNewSkipped = true;

        private int _carouselPosition;

        private int _previousPosition;

        private int _noOfWhatsNewPages;

        private int _itemCount;

        private bool _isIndicatorViewVisible;

        private bool _isButtonTextChanged;

        private string _version = string.Empty;

        private string _title = string.Empty;

        private string _whatsNewNextAdaText;

        private string _whatsNewIndicatorAdaText;

        private bool _isAdaFocusOnFirstPage = true;

        private AppShowWhatsNew _appShowWhatsNew = new AppShowWhatsNew();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="WhatsNewViewModel"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="navigationProvider">The navigation provider.</param>
        /// <param name="deviceInfoProvider">The device information provider.</param>
        /// <param name="languageProvider">The language provider.</param>
        /// <param name="reportingService">The reporting service.</param>
        /// <param name="cryptoProvider">The crypto provider.</param>
        /// <param name="whatsNewProvider">The whats new provider.</param>
        public WhatsNewViewModel(ISession session, INavigationProvider navigationProvider, IDeviceInfoProvider deviceInfoProvider, ILanguageProvider languageProvider, IReportingService reportingService,
            ICryptoProvider cryptoProvider, IStorageProvider storageProvider, IWhatsNewProvider whatsNewProvider) : base(session)
        {
            _navigator = navigationProvider;
            _session = session;
            _deviceInfoProvider = deviceInfoProvider;
            _languageProvider = languageProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _storageProvider = storageProvider;
            _whatsNewProvider = whatsNewProvider;
            // Commands wrap async handlers in async lambdas, so exceptions escaping OnNextCommand
            // surface on the UI context rather than being returned to the caller.
            NextCommand = new Command(async sender => await OnNextCommand(sender));

            PositionChanged = new Command(sender => PositionChangedCommand());

            CloseCommand = new Command(async sender => await OnCloseCommand(sender));

            DisplayModelPopup = true;

            // Reported without awaiting, so building the view model never waits on the network
            // call. Any failure inside this task is not observed here.
            _ = Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewStarted,
            null, string.Empty, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
            _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));
        }

        /// <summary>
        /// Gets or sets the next command.
        /// </summary>
        /// <value>
        /// The next command.
        /// </value>
        public ICommand NextCommand { get; set; }

        /// <summary>
        /// Gets or sets the close command.
        /// </summary>
        /// <value>
        /// The close command.
        /// </value>
        public ICommand CloseCommand { get; set; }

        /// <summary>
        /// Gets or sets the position changed.
        /// </summary>
        /// <value>
        /// The position changed.
        /// </value>
        public ICommand PositionChanged { get; set; }

        /// <summary>
        /// Gets or sets the ada focus on first page.
        /// </summary>
        /// <value>
        /// The ada focus on first page.
        /// </value>
        public bool IsAdaFocusOnFirstPage
        {
            get => _isAdaFocusOnFirstPage;
            set => SetProperty(ref _isAdaFocusOnFirstPage, value);
        }

        /// <summary>
        /// Gets or sets the whats new item source.
        /// </summary>
        /// <value>
        /// The whats new item source.
        /// </value>
        public ObservableCollection<WhatsNewAppModel> WhatsNewItemSource
        {
            get => _whatsNewItemSource;
            set => SetProperty(ref _whatsNewItemSource, value);
        }

        /// <summary>
        /// Gets or sets the carousel position.
        /// </summary>
        /// <value>
        /// The carousel position.
        /// </value>
        public int CarouselPosition
        {
            get => _carouselPosition;
            set => SetProperty(ref _carouselPosition, value);
        }

        /// <summary>
        /// Gets or sets the previous position.
        /// </summary>
        /// <value>
        /// The previous position.
        /// </value>
        public int PreviousPosition
        {
            get => _previousPosition;
            set => SetProperty(ref _previousPosition, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is indicator view visible].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is indicator view visible]; otherwise, <c>false</c>.
        /// </value>
        public bool IsIndicatorViewVisible
        {
            get => _isIndicatorViewVisible;
            set => SetProperty(ref _isIndicatorViewVisible, value);
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string Version
        {
            get => _version;
            set => SetProperty(ref _version, value);
        }

        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        /// <value>
        /// The Title.
        /// </value>
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// Gets or sets the item count.
        /// </summary>
        /// <value>
        /// The item count.
        /// </value>
        public int ItemCount
        {
            get => _itemCount;
            set => SetProperty(ref _itemCount, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is whats new skipped].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is whats new skipped]; otherwise, <c>false</c>.
        /// </value>
        public bool IsWhatsNewSkipped
        {
            get => _isWhatsNewSkipped;
            set => SetProperty(ref _isWhatsNewSkipped, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is button text changed].
        /// </summary>
        /// <value>
        /// <c>true</c> if [is button text changed]; otherwise, <c>false</c>.
        /// </value>
        public bool IsButtonTextChanged
        {
            get => _isButtonTextChanged;
            set => SetProperty(ref _isButtonTextChanged, value);
        }

        /// <summary>
        /// Gets or sets the App Show What is in Shared Preference from Whatsnews provider
        /// </summary>
        /// <value>
        /// The App Show What is in Shared Preference from Whatsnews provider
        /// </value>
        public AppShowWhatsNew AppShowWhatsNew
        {
            get => _appShowWhatsNew;
            set => SetProperty(ref _appShowWhatsNew, value);
        }

        /// <summary>
        /// Gets or sets whats new next ada text.
        /// </summary>
        /// <value>
        /// The whats new next ada text.
        /// </value>
        public string WhatsNewNextAdaText
        {
            get => _whatsNewNextAdaText;
            set => SetProperty(ref _whatsNewNextAdaText, value);
        }

        /// <summary>
        /// Gets or sets whats new indicator ada text.
        /// </summary>
        /// <value>
        /// The whats new indicator ada text.
        /// </value>
        public string WhatsNewIndicatorAdaText
        {
            get => _whatsNewIndicatorAdaText;
            set => SetProperty(ref _whatsNewIndicatorAdaText, value);
        }

        /// <summary>
        /// Sets the carousel items.
        /// </summary>
        /// <param name="whatsNewContentList">The whats new content list.</param>
        public async Task SetCarouselItems(WhatsNewJsonResponse whatsNewContentList)
        {
            var isSpanish = AppResources.Culture?.TwoLetterISOLanguageName == "es";
            // A null response, a missing content block or an empty Contents list all fall through
            // to closing the dialog at the end of this method.
            if (whatsNewContentList?.WhatsNewContent?.Contents?.Any() == true)
            {
                Version = !string.IsNullOrWhiteSpace(whatsNewContentList.WhatsNewContent.Version) ? _languageProvider["Version"] + " " + whatsNewContentList.WhatsNewContent.Version : string.Empty;
                // The ?? binds only to the English title, so in Spanish a null Title_es stays null
                // and the localized header fallback is never used.
                Title = (isSpanish) ? whatsNewContentList.WhatsNewContent.Title_es : whatsNewContentList.WhatsNewContent.Title ?? _languageProvider["Whats_new_header"];
                _noOfWhatsNewPages = whatsNewContentList.WhatsNewContent.Contents.Count;
                WhatsNewItemSource = new ObservableCollection<WhatsNewAppModel>();
                if (AppShowWhatsNew?.Slides?.Any() == true)
                {
                    for (int i = 0; i < _noOfWhatsNewPages; i++)
                    {
                        // Caps the carousel at five slides; slides beyond the fifth matching one
                        // are never shown.
                        if (WhatsNewItemSource.Count == 5) break;

                        // InitializeAsync has already filtered Contents to these slides, so this
                        // check repeats that filter when called from there; it matters when a
                        // caller passes an unfiltered list.
                        if (AppShowWhatsNew.Slides.Contains(whatsNewContentList.WhatsNewContent.Contents[i].Slide))
                        {
                            ReadWhatsNewContent(whatsNewContentList, i, isSpanish);
                        }
                    }
                    // The count is already capped by the loop, so ItemCount never exceeds 5. With
                    // 3 matching slides, ItemCount is 3 and the indicator shows.
                    ItemCount = WhatsNewItemSource?.Count > 5 ? 5 : WhatsNewItemSource.Count;
                    IsIndicatorViewVisible = ItemCount > 1;
                    // Returning here keeps the dialog open even when no slide matched and
                    // ItemCount is 0.
                    return;
                }
            }
            // Reached when there is no content or no unseen slides; the dialog closes and the
            // viewing preference is still updated.
            await OnCloseCommand(null);
        }

        /// <summary>
        /// Reads the whats new content.
        /// </summary>
        /// <param name="whatsNewContentList">The whats new content list.</param>
        /// <param name="index">The index.</param>
        /// <param name="isSpanish">if set to <c>true</c> [is spanish].</param>
        public void ReadWhatsNewContent(WhatsNewJsonResponse whatsNewContentList, int index, bool isSpanish)
        {
            var whatsNewContent = whatsNewContentList.WhatsNewContent.Contents[index];
            // Spanish is chosen per slide, keyed on ImageName_es alone; a slide without a Spanish
            // image shows its English text even when the app runs in Spanish.
            if (isSpanish && !string.IsNullOrEmpty(whatsNewContent.ImageName_es))
            {
                WhatsNewItemSource.Add(new WhatsNewAppModel(_session)
                {
                    ImageName = whatsNewContent.ImageName_es,
                    ImageNameAdaText = string.IsNullOrWhiteSpace(whatsNewContent.ImageNameAdaText_es) ? string.Empty : whatsNewContent.ImageNameAdaText_es,
                    Heading = whatsNewContent.SubTitle_es,
                    Message = whatsNewContent.Description_es,
                    IsBullet = whatsNewContent.TemplateName == "BulletPointTemplate",
                    IsNotBullet = whatsNewContent.TemplateName == "ImageTemplate",
                    FooterText = whatsNewContent.FooterText_es,
                    Copyright = whatsNewContent.Copyright_es,
                    IsFooterTextVisible = !string.IsNullOrWhiteSpace(whatsNewContent.FooterText_es),
                    IsCopyrightVisible = !string.IsNullOrWhiteSpace(whatsNewContent.Copyright_es),
                    ItemList = whatsNewContent?.BulletDescription_es?.Select(s => new WhatsNewCountList
                    {
                        ItemHeader = s.Header,
                        ItemDescription = s.Description
                    })?.ToList() ?? new List<WhatsNewCountList>()
                });
            }
            else
            {
                WhatsNewItemSource.Add(new WhatsNewAppModel(_session)
                {
                    ImageName = whatsNewContent.ImageName,
                    ImageNameAdaText = string.IsNullOrWhiteSpace(whatsNewContent.ImageNameAdaText) ? string.Empty : whatsNewContent.ImageNameAdaText,
                    Heading = whatsNewContent.SubTitle,
                    Message = whatsNewContent.Description,
                    IsBullet = whatsNewContent.TemplateName == "BulletPointTemplate",
                    IsNotBullet = whatsNewContent.TemplateName == "ImageTemplate",
                    FooterText = whatsNewContent.FooterText,
                    Copyright = whatsNewContent.Copyright,
                    IsFooterTextVisible = !string.IsNullOrWhiteSpace(whatsNewContent.FooterText),
                    IsCopyrightVisible = !string.IsNullOrWhiteSpace(whatsNewContent.Copyright),
                    ItemList = whatsNewContent?.BulletDescription?.Select(s => new WhatsNewCountList
                    {
                        ItemHeader = s.Header,
                        ItemDescription = s.Description
                    })?.ToList() ?? new List<WhatsNewCountList>()
                });
            }
        }

        /// <summary>
        /// Called when [next command].
        /// </summary>
        /// <param name="sender">The sender.</param>
        public virtual async Task OnNextCommand(object sender)
        {
            // The position 4 limit matches the five slide cap. With ItemCount 3 the button
            // advances from 0 to 1 to 2, and the press on position 2 finishes the carousel.
            if (ItemCount > 1 && CarouselPosition < ItemCount - 1 && CarouselPosition < 4)
            {
                CarouselPosition++;
                IsButtonTextChanged = CarouselPosition == ItemCount - 1;
                // The announcement names the page a further press leads to, hence +2: on position
                // 1 of 3 it reads page 3 of 3.
                WhatsNewNextAdaText = IsButtonTextChanged ? _languageProvider["Whats_New_Ok_Ada"] : string.Format(_languageProvider["Whats_New_Next_Ada"], CarouselPosition + 2, ItemCount);
                WhatsNewIndicatorAdaText = string.Format(_languageProvider["Whats_New_Indicator_Ada"], CarouselPosition + 1, ItemCount);
            }
            else
            {
                WhatsNewNextAdaText = _languageProvider["Whats_New_Ok_Ada"];
                // Marks the carousel as completed through Next, so OnCloseCommand also reports the
                // cancel event for this path.
                IsWhatsNewSkipped = false;
                _ = Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewViewed,
                  null, string.Empty, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                  _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));
                await OnCloseCommand(null);
            }
        }

        /// <summary>
        /// Called when [close command].
        /// </summary>
        /// <param name="sender">The sender.</param>
        public virtual async Task OnCloseCommand(object sender)
        {
            try
            {
                // IsWhatsNewSkipped starts true and is set false only by finishing through Next,
                // so the closing X alone does not send this event.
                if (!IsWhatsNewSkipped)
                {
                    _ = Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewCancel,
                     null, string.Empty, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                     _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));
                }

                // The preference is saved before the dialog closes, so a navigation failure still
                // leaves the slides marked as seen.
                _whatsNewProvider?.UpdatePreference();
                await _navigator.CloseDialog<WhatsNewViewModel>(this);

                // Runs only after the dialog has closed; an exception from the update or the close
                // skips it and is only logged.
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|accounts|home", "accounts");
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex);
            }
        }

        /// <summary>
        /// Positions the changed command.
        /// </summary>
        public void PositionChangedCommand()
        {
            // An empty or null source means no slides, and indexing by position would throw.
            if (WhatsNewItemSource?.Any() == true)
            {
                // The page being left loses screen reader focus and bullet-list access before the
                // new page gets them, so only one page is announced at a time.
                WhatsNewItemSource[PreviousPosition].IsAccessibilityEnabled = false;
                WhatsNewItemSource[PreviousPosition].IsAdaEnabledForBulletedList = false;
                WhatsNewItemSource[PreviousPosition].SetTitleAdaFocus = false;
                IsButtonTextChanged = CarouselPosition == ItemCount - 1;
                WhatsNewNextAdaText = IsButtonTextChanged ? _languageProvider["Whats_New_Ok_Ada"] : string.Format(_languageProvider["Whats_New_Next_Ada"], CarouselPosition + 2, ItemCount);
                WhatsNewIndicatorAdaText = string.Format(_languageProvider["Whats_New_Indicator_Ada"], CarouselPosition + 1, ItemCount);
                WhatsNewItemSource[CarouselPosition].IsAccessibilityEnabled = true;
                WhatsNewItemSource[CarouselPosition].IsAdaEnabledForBulletedList = WhatsNewItemSource[CarouselPosition].IsBullet;
                // The title takes focus only when moving forward onto an image slide; moving back
                // or landing on a bullet slide leaves it unset.
                WhatsNewItemSource[CarouselPosition].SetTitleAdaFocus = CarouselPosition > PreviousPosition && WhatsNewItemSource[CarouselPosition].IsNotBullet;
                // Must come after the focus flags, which compare against the old position.
                PreviousPosition = CarouselPosition;
                // On Android the first page keeps its focus flag on every page change; on other
                // devices only position 0 does.
                IsAdaFocusOnFirstPage = CarouselPosition == 0 || _deviceInfoProvider.DeviceCategory.Equals("Android");

                // Page numbers in analytics are one based: position 0 is tracked as page 1.
                AnalyticsServiceProvider.TrackStateForPageLoad("mob|whats new|page" + " " + (CarouselPosition + 1), "login");
            }
        }

        /// <summary>
        /// Initializes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            try
            {
                // A null result from the provider, or no provider, leaves the dialog open with no
                // items and no announcements set.
                AppShowWhatsNew = _whatsNewProvider?.GetWhatsNew();
                if (AppShowWhatsNew != null)
                {
                    var whatsNewContentList = JsonParser.ReadFromJson<WhatsNewJsonResponse>("WhatsNew.json");
                    // Keeps only slides listed in the stored state, in file order; a slide missing
                    // from the stored list is never shown.
                    whatsNewContentList.WhatsNewContent.Contents = new ObservableCollection<ContentDetails>(whatsNewContentList.WhatsNewContent.Contents.Where(c => AppShowWhatsNew.Slides.Contains(c.Slide)));
                    await SetCarouselItems(whatsNewContentList);
                    WhatsNewIndicatorAdaText = string.Format(_languageProvider["Whats_New_Indicator_Ada"], CarouselPosition + 1, ItemCount);
                    WhatsNewNextAdaText = CarouselPosition == ItemCount - 1 ?
                    _languageProvider["Whats_New_Ok_Ada"] : string.Format(_languageProvider["Whats_New_Next_Ada"], CarouselPosition + 2, ItemCount);
                    // A single slide shows the closing button text from the start, because
                    // OnNextCommand closes on the first press.
                    IsButtonTextChanged = ItemCount == 1;
                }
            }
            catch (Exception ex)
            {
                // The saved state is overwritten with an error value so a failure to read or build
                // the slides is recorded. The dialog stays open.
                await _storageProvider.SecureSet("ShowUserWhatsNew", _whatsNewProvider?.ConvertUserShowWhatsNewToString("Error"));
                _ = Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(EventType.EventWhatsNewStateUpdateFailure,
                    null, string.Empty, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                    _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));
                CrashLogger.TrackError(ex);
            }
            // Always returns no alert; failures are only logged and reported.
            return await Task.FromResult<Alert>(null);
        }
    }
}
