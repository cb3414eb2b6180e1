/*
 * Builds the display state of a FICO score page from a FicoScore passed to InitializeAsync. It
 * copies the score, date and range into bindable properties. It computes a meter needle angle from
 * score bands read out of an embedded XML resource. It numbers and HTML-decodes the key factors.
 * It then picks description texts and key-factor visibility by comparing the score against the
 * bounds returned by the model's GetInvalidScoreRange. Score and ScoreRange must be set before the
 * angle is computed, because the meter calculation reads those two properties rather than taking
 * arguments. The three commands open an FAQ URL from app settings, show the terms dialog, or go to
 * accounts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Serialization;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Fico;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Accounts;

namespace PeltaLio.Shared.ViewModels.Fico
{
    /// <summary>
    /// Fico Score View Model.
    /// </summary>
    public class FicoScoreViewModel : BaseViewModel
    {
        /// <summary>
        /// This is the manifest resource name of the embedded XML that holds the meter bands; it is
        /// looked up in the assembly that contains App.
        /// </summary>
        private const string SCORE_RANGE_FILE_PATH = "PeltaLio.Shared.Resources.FicoScoreRange.xml";
        private readonly ICustomerService _customerService;
        private readonly ILanguageProvider _languageProvider;
        private readonly INavigationProvider _navigationProvider;
        private readonly IAppSettingsProvider _appSettingsProvider;
        private Xamarin.Forms.HtmlWebViewSource _meterControl;
        private int _score;
        private string _description;
        private string _scoreRange;
        private string _scoreADA;
        private string _asOfDate;
        private bool _showKeyFactors;
        private string _topScoreDescription;
        private string _keyFactorDescription;
        private IList<FicoScoreFactor> _keyFactors;
        private string _scoreInfo;
        private Xamarin.Forms.HtmlWebViewSource _alertContent;
        private Xamarin.Forms.HtmlWebViewSource _footerContent;
        private bool _isAlertContentAvailable;
        private string _alertDescription;
        private bool _isScoreDescriptionAvailable;
        private bool _shouldDisplayPortrait;
        private decimal _scoreAngle;
        /// <summary>
        /// Held static, so the serializer is built once and every instance shares it. The explicit
        /// root name matches the XmlRoot attribute on FicoScoreRangeCollectionViewModel.
        /// </summary>
        private static readonly XmlSerializer RangeSerializer = new XmlSerializer(typeof(FicoScoreRangeCollectionViewModel), new XmlRootAttribute("ArrayOfFicoScoreRange"));

        /// <summary>
        /// Fico Score View Model.
        /// </summary>
        public FicoScoreViewModel(ISession session, ICustomerService customerService, ILanguageProvider languageProvider, IAppSettingsProvider appSettingsProvider, INavigationProvider navigationProvider)
            : base(session)
        {
            _customerService = customerService;
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _appSettingsProvider = appSettingsProvider;
            PageTitle = _languageProvider["Fico_ScorePage_PageTitle"];

            ExternalBrowseCommand = CreateCommand(() =>
            {
                var ficoScoreFaqUrl = _appSettingsProvider.GetSetting<string>(AppSettingName.FicoScoresFaqUrl);
                _navigationProvider.OpenUri(ficoScoreFaqUrl);
            });

            FicoTermsLinkCommand = CreateCommandAsync(LoadTermsAndConditions);

            ViewAccountsCommand = CreateCommandAsync(async () =>
            {
                await _navigationProvider.NavigateToAsync<AccountsViewModel>();
            });
        }

        /// <summary>
        /// Gets or sets the Score Angle.
        /// </summary>
        /// <value>The Score Angle.</value>
        public decimal ScoreAngle
        {
            // Computed once Score and ScoreRange are set, and raises a change notice when set.
            get { return _scoreAngle; }
            // The setter is private, so only GenerateFicoViewModel assigns the angle, from the
            // bands resource.
            private set { SetProperty(ref _scoreAngle, value); }
        }

        /// <summary>
        /// Get or set the Meter Control content url
        /// </summary>
        public Xamarin.Forms.HtmlWebViewSource MeterControl
        {
            get { return _meterControl; }
            set { SetProperty(ref _meterControl, value); }
        }

        /// <summary>
        /// Gets or sets the top score description.
        /// </summary>
        /// <value>The top score description.</value>
        public string TopScoreDescription
        {
            get { return _topScoreDescription; }
            set { SetProperty(ref _topScoreDescription, value); }
        }

        /// <summary>
        /// Gets or sets the key factor description.
        /// </summary>
        /// <value>The key factor description.</value>
        public string KeyFactorDescription
        {
            get { return _keyFactorDescription; }
            set { SetProperty(ref _keyFactorDescription, value); }
        }

        /// <summary>
        /// Gets or sets the score.
        /// </summary>
        /// <value>The score.</value>
        public int Score
        {
            get { return _score; }
            set { SetProperty(ref _score, value); }
        }

        /// <summary>
        /// Gets or sets the score info.
        /// </summary>
        /// <value>The info.</value>
        public string ScoreInfo
        {
            get { return _scoreInfo; }
            set { SetProperty(ref _scoreInfo, value); }
        }

        /// <summary>
        /// Gets or sets the alert content.
        /// </summary>
        public Xamarin.Forms.HtmlWebViewSource AlertContent
        {
            get => _alertContent;
            set => SetProperty(ref _alertContent, value);
        }

        /// <summary>
        /// Gets or sets the footer content.
        /// </summary>
        public Xamarin.Forms.HtmlWebViewSource FooterContent
        {
            get => _footerContent;
            set => SetProperty(ref _footerContent, value);
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }

        /// <summary>
        /// Gets or sets the range.
        /// </summary>
        /// <value>The range.</value>
        public string ScoreRange
        {
            get { return _scoreRange; }
            set { SetProperty(ref _scoreRange, value); }
        }

        /// <summary>
        /// Gets or sets the as of date.
        /// </summary>
        /// <value>The as of date.</value>
        public string AsOfDate
        {
            get { return _asOfDate; }
            set { SetProperty(ref _asOfDate, value); }
        }

        /// <summary>
        /// Gets or sets the score ADA.
        /// </summary>
        /// <value>The score ADA.</value>
        public string ScoreADA
        {
            get { return _scoreADA; }
            set { SetProperty(ref _scoreADA, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Show KeyFactors visible.
        /// </summary>
        public bool ShowKeyFactors
        {
            get { return _showKeyFactors; }
            set { SetProperty(ref _showKeyFactors, value); }
        }

        /// <summary>
        /// Gets or sets the key factors.
        /// </summary>
        public IList<FicoScoreFactor> KeyFactors
        {
            get { return _keyFactors; }
            set { SetProperty(ref _keyFactors, value); }
        }

        /// <summary>
        /// LoadFicoAlertContent sets this from whether the localized dynamic alert text is
        /// non-blank.
        /// </summary>
        public bool IsAlertContentAvailable
        {
            get => _isAlertContentAvailable;
            set => SetProperty(ref _isAlertContentAvailable, value);
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string AlertDescription
        {
            get => _alertDescription;
            set => SetProperty(ref _alertDescription, value);
        }

        /// <summary>
        /// HandleInvalidKeyFactors resets this to true on each build and sets it to false only when
        /// the score is at or below the invalid range's Min.
        /// </summary>
        public bool IsScoreDescriptionAvailable
        {
            get => _isScoreDescriptionAvailable;
            set => SetProperty(ref _isScoreDescriptionAvailable, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the portrait layout is displayed.
        /// </summary>
        public bool ShouldDisplayPortrait
        {
            get => _shouldDisplayPortrait;
            set => SetProperty(ref _shouldDisplayPortrait, value);
        }

        /// <summary>
        /// Opens URL in external Browser.
        /// </summary>
        public ICommand ExternalBrowseCommand { get; private set; }

        /// <summary>
        /// Fico score terms link command.
        /// </summary>
        public ICommand FicoTermsLinkCommand { get; private set; }

        /// <summary>
        /// View accounts command.
        /// </summary>
        public ICommand ViewAccountsCommand { get; private set; }

        /// <summary>
        /// Initializes the view with the specified input in parameter.
        /// </summary>
        /// <param name="parameter">The Profile.</param>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|fico score", "services", "fico");

            // The "as" cast yields null for any other parameter type. GenerateFicoViewModel then
            // changes no properties, so the page keeps its defaults.
            FicoScore ficoScore = parameter as FicoScore;
            GenerateFicoViewModel(ficoScore);

            return await Task.FromResult<Alert>(null);
        }

        private async Task LoadTermsAndConditions()
        {
            FicoScoreTermsAndConditions ficoTermsAndConditionResult = null;
            await InvokeMethod(async () => ficoTermsAndConditionResult = await _customerService.GetTermsAndConditions());

            await _navigationProvider.DisplayDialog<FicoTermsAndConditionsViewModel, FicoScoreTermsAndConditions>(null, ficoTermsAndConditionResult);
        }

        private void GenerateFicoViewModel(FicoScore creditScore)
        {
            // The count is captured by the Select lambda below. ToList runs that lambda at once
            // and in list order, so three factors get Sequence 1, 2 and 3.
            var count = 0;
            if (creditScore != null)
            {
                Score = creditScore.Score;
                // In a custom format string, "/" is replaced by the current culture's date
                // separator.
                AsOfDate = creditScore.AsOfDate.ToString("MM/dd/yyyy");
                ScoreRange = creditScore.ScoreRange;
                // This must come after the Score and ScoreRange assignments, because
                // GetFicoScoreMeterDegree reads both properties.
                ScoreAngle = GetFicoScoreMeterDegree();
                Description = creditScore.Description;
                ScoreADA = $"{_languageProvider["Fico_ScorePage_ScoreADA"]} {Score}.";
                // A null KeyFactors on the model leaves the property null through "?.". The factor
                // objects are changed in place, and the same instances are returned into the new
                // list.
                KeyFactors = creditScore.KeyFactors?.Select(factor =>
                {
                    factor.Sequence = ++count;
                    factor.SequenceADA = $"{_languageProvider["Fico_ScorePage_ReasonNumberADA"]} {count}.";
                    // Entity-encoded text such as "&amp;" is turned back into plain characters for
                    // display.
                    factor.StatementReason = WebUtility.HtmlDecode(factor.StatementReason);
                    factor.FullDescription = WebUtility.HtmlDecode(factor.FullDescription);
                    factor.KeepInMindDescription = WebUtility.HtmlDecode(factor.KeepInMindDescription);
                    return factor;
                }).ToList();

                // This reads the model's KeyFactors, not the KeyFactors property set just above.
                HandleInvalidKeyFactors(creditScore);

                LoadFicoAlertContent();
            }
        }

        private void HandleInvalidKeyFactors(FicoScore creditScore)
        {
            // The lifted comparison makes a null score model or a null list give false, as does an
            // empty list.
            bool isKeyFactorsAvailable = creditScore?.KeyFactors?.Count > 0;
            // Only Max, Mid, LowerMid and Min of the returned factor are used. The checks below
            // dereference creditScore directly, so this method relies on its only caller having
            // already checked for null.
            FicoScoreFactor invalidScoreRange = creditScore.GetInvalidScoreRange();
            IsScoreDescriptionAvailable = true;

            // The branches are tested in order and the first match wins. A score equal to Max with
            // factors present falls through to the later checks. When no branch matches,
            // ShowKeyFactors and both description texts keep their earlier values.
            if (creditScore.Score == invalidScoreRange.Max && isKeyFactorsAvailable == false)
            {
                ShowScoreWithoutKeyFactors();
            }
            else if (creditScore.Score <= invalidScoreRange.Mid && creditScore.Score >= invalidScoreRange.LowerMid)
            {
                if (isKeyFactorsAvailable)
                {
                    ShowScoreWithKeyFactors();
                }
                else
                {
                    ShowScoreWithoutKeyFactors();
                }
            }
            else if (creditScore.Score <= invalidScoreRange.Min)
            {
                // Key factors are shown here, but the score description is hidden, and neither
                // description text is set.
                ShowKeyFactors = true;
                IsScoreDescriptionAvailable = false;
            }
        }

        private void ShowScoreWithKeyFactors()
        {
            ShowKeyFactors = true;
            TopScoreDescription = _languageProvider["Fico_ScorePage_TopScore_WithFactors"];
            KeyFactorDescription = _languageProvider["Fico_ScorePage_KeyScore_WithFactors"];
        }

        private void ShowScoreWithoutKeyFactors()
        {
            ShowKeyFactors = false;
            TopScoreDescription = _languageProvider["Fico_ScorePage_TopScore_WithoutFactors"];
            KeyFactorDescription = _languageProvider["Fico_ScorePage_KeyScore_WithoutFactors"];
        }

        private void LoadFicoAlertContent()
        {
            // A null, empty or whitespace-only localized string leaves the alert hidden and
            // AlertDescription untouched.
            IsAlertContentAvailable = !string.IsNullOrWhiteSpace(_languageProvider["Fico_DynamicAlertContent"]);
            if (IsAlertContentAvailable)
            {
                AlertDescription = _languageProvider["Fico_DynamicAlertContent"];
            }
        }

        /// <summary>
        /// Calculate the FICO score angle for display in meter control.
        /// </summary>
        /// <returns>Returns FICO score angle.</returns>
        private decimal GetFicoScoreMeterDegree()
        {
            // The resource is opened and parsed on every call. If no resource has this name,
            // GetManifestResourceStream returns null and the StreamReader constructor throws.
            Stream rangeStream = typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream(SCORE_RANGE_FILE_PATH);

            List<FicoScoreRangeViewModel> ficoScoreRangeList = null;
            FicoScoreRangeCollectionViewModel ficoScoreRanges = null;

            // Disposing the reader also disposes the underlying resource stream.
            using (var reader = new StreamReader(rangeStream))
            {
                ficoScoreRanges = (FicoScoreRangeCollectionViewModel)RangeSerializer.Deserialize(reader);
            }

            // The table is chosen by exact string match: "250-900" takes MeterRange[0] and
            // "300-850" takes MeterRange[1], so the XML must list the meters in that order. Any
            // other range string leaves the list null, and the angle then comes out as 0.
            switch (ScoreRange)
            {
                case "250-900":
                    ficoScoreRangeList = ficoScoreRanges.MeterRange[0].FicoScore;
                    break;
                case "300-850":
                    ficoScoreRangeList = ficoScoreRanges.MeterRange[1].FicoScore;
                    break;
            }

            // A null list, or a score that fits no band, gives a null range. CalculateMeterDegree
            // then returns 0.
            var ficoScoreRange = GetFicoScoreRange(ficoScoreRangeList, Score);
            return CalculateMeterDegree(ficoScoreRange, Score);
        }

        /// <summary>
        /// Calculates the angle for the meterControl display to draw in appropriate color range.
        /// </summary>
        /// <param name="ficoScoreRange">The score range angle for the meter control.</param>
        /// <param name="score">The FICO score.</param>
        /// <returns>Returns calculated angle for the score to point within the meter range.</returns>
        private decimal CalculateMeterDegree(FicoScoreRangeViewModel ficoScoreRange, int score)
        {
            decimal meterDegree = 0;

            if (ficoScoreRange != null)
            {
                // This is linear interpolation within one band. For example, with Min 600, Diff
                // 100, Interpolation 45 and AnglePosition 90, a score of 650 gives (50 * 45) / 100
                // + 90 = 112.5. The decimal cast keeps the fraction. A Diff of 0 throws
                // DivideByZeroException.
                meterDegree = (((decimal)(score - ficoScoreRange.Min) * ficoScoreRange.Interpolation) / ficoScoreRange.Diff) + ficoScoreRange.AnglePosition;
            }

            return meterDegree;
        }

        private FicoScoreRangeViewModel GetFicoScoreRange(List<FicoScoreRangeViewModel> ficoScoreRanges, int score)
        {
            if (ficoScoreRanges == null)
            {
                return null;
            }

            // Min is inclusive and Max is exclusive, but a score equal to Max also matches.
            // FirstOrDefault therefore gives a shared boundary to the earlier band: with bands
            // 600–700 and 700–800, a score of 700 lands in the first.
            return ficoScoreRanges.FirstOrDefault(range => (score >= range.Min && score < range.Max) || score.Equals(range.Max));
        }
    }

    /// <summary>
    /// These three classes mirror the XML layout: one root element, repeated MeterRange elements,
    /// and inside each of those repeated FicoScoreRangeViewModel elements.
    /// </summary>
    [XmlRoot("ArrayOfFicoScoreRange")]
    public class FicoScoreRangeCollectionViewModel
    {
        [XmlElement("MeterRange")]
        public List<FicoScoreMeterRangeViewModel> MeterRange { get; set; }
    }

    public class FicoScoreMeterRangeViewModel
    {
        [XmlElement("FicoScoreRangeViewModel")]
        public List<FicoScoreRangeViewModel> FicoScore { get; set; }
    }

    /// <summary>
    /// XmlSerializer maps each property to a child element of the same name. Diff is the divisor in
    /// CalculateMeterDegree, and AnglePosition is the angle at the band's Min.
    /// </summary>
    public class FicoScoreRangeViewModel
    {
        public int Min { get; set; }

        public int Max { get; set; }

        public int Interpolation { get; set; }

        public int Diff { get; set; }

        public int AnglePosition { get; set; }
    }
}
