/*
 * Code-behind that fills a FicoScoreViewModel with ready HTML for its web views and starts the
 * score meter. Meter controls report themselves through the ChildAdded handlers of the landscape
 * and portrait grids, which settle _shouldLoadPortraitLayout and _meterControl. When the binding
 * context is then set, the handler builds the score text, key-factor, alert and footer HTML and
 * initializes the chosen meter with the model's angle and range, so a meter must already have been
 * captured by then. After Appearing records the width, a later width change rebuilds the score,
 * alert and footer HTML.
 */
using Autofac;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Styles.Theme1;
using PeltaLio.Shared.ViewModels.Fico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Models.Fico;

namespace PeltaLio.Shared.Views.Fico
{
    public partial class FicoScorePage : BasePage
    {
        #region Class constants

        /// <summary>
        /// Window sizes in layout units: a window whose shorter side is at or under the matching
        /// value counts as a seven-inch tablet in MeterGrid_ChildAdded.
        /// </summary>
        private const double SEVEN_INCH_WIDTH = 620.0;
        private const double SEVEN_INCH_HEIGHT = 570.0;

        #endregion

        #region Class variables

        private readonly ILanguageProvider _languageProvider;
        private FicoScoreMeter _meterControl;
        /// <summary>
        /// Set only by MeterGrid_ChildAdded and never cleared, so once true the portrait grid's
        /// meter is used for the rest of the page's life.
        /// </summary>
        private bool _shouldLoadPortraitLayout;
        /// <summary>
        /// Width seen at Appearing and after each handled resize; it stays 0 until Appearing, which
        /// keeps OnSizeAllocated from rebuilding during the first layouts.
        /// </summary>
        private double _width;

        #endregion

        #region Constructor, init, etc.

        public FicoScorePage()
        {
            InitializeComponent();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }

        public override void Appearing()
        {
            base.Appearing();
            _width = Width;
        }

        #endregion

        #region Custom functions

        /// <summary>
        /// Returns a full HTML page that interleaves three localized strings with the decoded
        /// description and as-of date. Only iOS gets the font style block, and a null input decodes
        /// to null and is appended as an empty string.
        /// </summary>
        private string GetFicoScoreInfoContent(string description, string asOfDate)
        {
            var htmlContent = new StringBuilder();
            htmlContent.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            if (Device.RuntimePlatform == "iOS")
            {
                AppendWebViewStyle(htmlContent, "FicoContentWebView");
            }

            htmlContent.Append("</head><body style='margin:0px;padding:0px;color:#555555;'>")
                       .Append("<section>")
                       .Append(_languageProvider["Fico_ScorePage_ScoreTypeText"])
                       .Append(WebUtility.HtmlDecode(description) ?? "")
                       .Append(_languageProvider["Fico_ScorePage_ScoreTypeDescription"])
                       .Append(WebUtility.HtmlDecode(asOfDate) ?? "")
                       .Append(_languageProvider["Fico_ScorePage_BoardParagraph1"])
                       .Append("</section></body></html>");

            return htmlContent.ToString();
        }

        /// <summary>
        /// Rewrites both description fields of every factor in place, so afterwards they hold full
        /// HTML documents rather than the raw text. Both documents share the same head and differ
        /// only in their body div.
        /// </summary>
        private void LoadKeyFactorsContent(IList<FicoScoreFactor> keyFactors)
        {
            for (var i = 0; i < keyFactors.Count; i++)
            {
                StringBuilder htmlContent = new StringBuilder();

                htmlContent.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

                if (Device.RuntimePlatform == "iOS")
                {
                    AppendWebViewStyle(htmlContent, "PrimaryContentLabel");
                }

                htmlContent.Append("</head><body style='margin:0px;padding:0px;color:#333333;'>");

                var htmlFullDescription = new StringBuilder()
                                          .Append(htmlContent)
                                          .Append("<div>" + WebUtility.HtmlDecode(keyFactors[i].FullDescription) + "</div>")
                                          .Append("</body></html>");

                var htmlKeepInMindDescription = new StringBuilder()
                                                .Append(htmlContent)
                                                .Append("<div>" + WebUtility.HtmlDecode(keyFactors[i].KeepInMindDescription) + "</div>")
                                                .Append("</body></html>");

                keyFactors[i].FullDescription = htmlFullDescription.ToString();
                keyFactors[i].KeepInMindDescription = htmlKeepInMindDescription.ToString();
            }
        }

        /// <summary>
        /// Lets local file loads through and sends every other URL to the app's navigation
        /// provider, then cancels the web view's own navigation. A URL that is not absolute is left
        /// to the web view.
        /// </summary>
        private async void AlertWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            if (!Uri.TryCreate(e.Url, UriKind.Absolute, out var url) || url.IsFile)
            {
                return;
            }

            // Set before the await, as the web view reads it when this handler first returns.
            e.Cancel = true;
            await AppContainer.Resolve<INavigationProvider>().OpenUri(e.Url, true);
        }

        /// <summary>
        /// Unlike the other pages built here, the style is added on every platform and includes the
        /// semi-bold face, and the alert text goes in as given, without HTML decoding.
        /// </summary>
        private string GetAlertWebView(string alertDescription)
        {
            var builder = new StringBuilder();
            builder.Append("<html><head><meta name='viewport' content='width=device-width,initial-scale=1,maximum-scale=1'/>");

            AppendWebViewStyle(builder, "PrimaryContentWebView", true);

            builder.Append("</head><body style='margin:0px;padding:0px;color:#333333;'>")
                   .Append("<section>")
                   .Append(alertDescription)
                   .Append("</section></body></html>");

            return builder.ToString();
        }

        /// <summary>
        /// Reads the FontFamily and FontSize setters of the app-resource style named by style and
        /// writes a CSS block. A missing style adds nothing, and each setter is written only when
        /// its value is not blank. With a family value F, the block declares F as a font face
        /// loaded from 'F.otf', makes it the body font and colours links; with a size of 14 it adds
        /// body { font-size:14; }.
        /// </summary>
        private void AppendWebViewStyle(StringBuilder htmlContent, string style, bool showBoldWebStyle = false)
        {
            var htmlWebViewStyle = Application.Current.Resources[style] as Style;
            if (htmlWebViewStyle != null)
            {
                var fontFamilySetter = htmlWebViewStyle.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontFamily");
                var fontSizeSetter = htmlWebViewStyle.Setters?.FirstOrDefault(s => s.Property.PropertyName == "FontSize");

                htmlContent.Append("<style type=text/css>");

                if (!string.IsNullOrWhiteSpace(fontFamilySetter?.Value?.ToString()))
                {
                    htmlContent.Append("@font-face { font-family: ").Append(fontFamilySetter.Value).Append("; ")
                               .Append("src: url( '").Append(fontFamilySetter.Value).Append(".otf')}");

                    // The semi-bold family is declared as a second font face but not applied to
                    // body, which keeps the regular family as the body font.
                    if (showBoldWebStyle)
                    {
                        var htmlWebViewBoldFontStyle =
                            Application.Current.Resources["PrimaryContentSemiBoldWebView"] as Style;

                        var fontFamilyBoldSetterAlert =
                            htmlWebViewBoldFontStyle?.Setters.FirstOrDefault(s =>
                                s.Property.PropertyName == "FontFamily");

                        if (!string.IsNullOrWhiteSpace(fontFamilyBoldSetterAlert?.Value?.ToString()))
                        {
                            htmlContent.Append("@font-face { font-family: ")
                                .Append(fontFamilyBoldSetterAlert.Value).Append("; ")
                                .Append("src: url( '").Append(fontFamilyBoldSetterAlert.Value).Append(".otf')}");
                        }
                    }

                    htmlContent.Append("body { font-family: ").Append(fontFamilySetter.Value).Append("; } ")
                               .Append("a:link { color: #117788;font-weight:700; }");

                }

                if (!string.IsNullOrWhiteSpace(fontSizeSetter?.Value?.ToString()))
                {
                    htmlContent.Append("body { font-size:").Append(fontSizeSetter.Value).Append("; }");
                }

                htmlContent.Append("</style>");
            }
        }

        /// <summary>
        /// Runs as meters are added to the landscape grid. On an Android tablet with a seven-inch
        /// window it switches the page to the portrait layout; otherwise a tablet keeps the first
        /// meter added and a phone keeps the last.
        /// </summary>
        private void MeterGrid_ChildAdded(object sender, ElementEventArgs e)
        {
            var nativeWindowWidth = Xamarin.Forms.Application.Current.MainPage.Width;
            var nativeWindowHeight = Xamarin.Forms.Application.Current.MainPage.Height;

            var isTablet = Device.Idiom == TargetIdiom.Tablet;
            var isDeviceWithLandscapeOrientationSetForDefaultOrientation = Device.Idiom == TargetIdiom.Tablet && Device.RuntimePlatform == Device.Android;
            // && binds before ||, so this reads as (portrait and width <= 620) or (landscape and
            // height <= 570). For example, 600x960 and 1024x560 both count, 800x1280 does not, and
            // a square window never does.
            var isSevenInchsTablet = nativeWindowWidth < nativeWindowHeight && nativeWindowWidth <= SEVEN_INCH_WIDTH || nativeWindowHeight < nativeWindowWidth && nativeWindowHeight <= SEVEN_INCH_HEIGHT;

            if (isDeviceWithLandscapeOrientationSetForDefaultOrientation
                    && isSevenInchsTablet)
            {
                _shouldLoadPortraitLayout = true;
            }

            if (!_shouldLoadPortraitLayout)
            {
                if (e.Element is FicoScoreMeter ficoScoreMeter)
                {
                    if (isTablet)
                    {
                        if (_meterControl == null)
                        {
                            _meterControl = ficoScoreMeter;
                        }
                    }
                    else
                    {
                        _meterControl = ficoScoreMeter;
                    }
                }
            }
        }

        /// <summary>
        /// Fills every HTML property before awaiting the meter, and sets ShouldDisplayPortrait from
        /// the flag the ChildAdded handlers settled earlier.
        /// </summary>
        private async void FicoScorePage_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContext is FicoScoreViewModel model)
            {
                model.ScoreInfo = GetFicoScoreInfoContent(model.Description, model.AsOfDate);

                if (model.KeyFactors != null)
                {
                    LoadKeyFactorsContent(model.KeyFactors);
                }

                if (model.IsAlertContentAvailable)
                {
                    model.AlertContent = new HtmlWebViewSource()
                    {
                        Html = GetAlertWebView(model.AlertDescription)
                    };
                }

                model.FooterContent = new HtmlWebViewSource()
                {
                    Html = FicoScoreCommonContent.FooterContentLink()
                };

                model.ShouldDisplayPortrait = _shouldLoadPortraitLayout;

                await _meterControl.Initialize((float)model.ScoreAngle, model.ScoreRange);
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Skips layouts before Appearing (_width still 0), zero-width passes and repeats of
            // the same width; e.g. a rotation from 768 to 1024 wide rebuilds once and stores the
            // new width.
            if (_width > 0
                    && (!_width.Equals(width))
                    && width > 0)
            {
                _width = Width;
                if (BindingContext is FicoScoreViewModel model)
                {
                    // Key-factor fields are left as they are here; they already hold HTML from the
                    // binding-context handler.
                    model.ScoreInfo = GetFicoScoreInfoContent(model.Description, model.AsOfDate);

                    if (model.IsAlertContentAvailable)
                    {
                        // Each source is first replaced with a null-Html one and then with the
                        // rebuilt page, so bound web views get two property changes rather than
                        // one.
                        model.AlertContent = new HtmlWebViewSource()
                        {
                            Html = null
                        };
                        model.AlertContent = new HtmlWebViewSource()
                        {
                            Html = GetAlertWebView(model.AlertDescription)
                        };
                    }

                    model.FooterContent = new HtmlWebViewSource()
                    {
                        Html = null
                    };
                    model.FooterContent = new HtmlWebViewSource()
                    {
                        Html = FicoScoreCommonContent.FooterContentLink()
                    };
                }
            }
        }

        /// <summary>
        /// Takes a meter only while the portrait flag is set, so in portrait mode the last meter
        /// added to the portrait grid becomes _meterControl.
        /// </summary>
        private void MeterGridPortrait_ChildAdded(object sender, ElementEventArgs e)
        {
            if (_shouldLoadPortraitLayout)
            {
                if (e.Element is FicoScoreMeter ficoScoreMeter)
                {
                    _meterControl = ficoScoreMeter;
                }
            }
        }

        #endregion
    }
}
