/*
 * Lays out a single row of quick links in a grid, one equal-width column per link, each holding a
 * LabeledImage. Setting Source to an ObservableCollection<QuickLink> copies it into the CLR Source
 * property and rebuilds the grid; setting QLTapCommand stores the command in a private field that
 * each new LabeledImage reads. Because that field is read only while links are built, the command
 * must be set before Source for the links to receive it. Sizes come from the main page's
 * dimensions, device idiom and platform at build time.
 */
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Resources;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using DeviceIdiom = Xamarin.Essentials.DeviceIdiom;
using PeltaLio.Shared.Services;
using System.Collections.ObjectModel;
using PeltaLio.Shared.Enums;
using System.Windows.Input;
using PeltaLio.Shared.Extensions;

namespace PeltaLio.Shared.CustomControls
{
    public partial class QuickLinksView : ContentView
    {
        #region Constants
        /// <summary>
        /// Horizontal space subtracted from the page width on phones before dividing it into link
        /// and column widths.
        /// </summary>
        private const int PhoneWidthDeduction = 40;
        /// <summary>
        /// Divisor for the link width in portrait, whatever the number of links.
        /// </summary>
        private const int MaxQuickLinkCount = 5;
        private const int QuickLinksSectionWidth = 590;
        private const double SpanishPhoneFontSize = 10; 
        #endregion

        #region Properties/EventHandlers

        public static LabeledImage LabeledImage { get; private set; }
        public object Source { get; set; }
        public System.Windows.Input.ICommand QLTapCommand { get; set; }

        public static readonly BindableProperty SourceProperty = BindableProperty.Create("Source", typeof(object), typeof(QuickLinksView), default(object), propertyChanged: SourceChanged);
        public static readonly BindableProperty QLTapCommandProperty = BindableProperty.Create("QLTapCommand", typeof(System.Windows.Input.ICommand), typeof(QuickLinksView), default(System.Windows.Input.ICommand), propertyChanged: QLTapCommandChanged);
        public static readonly BindableProperty CurrentLanguageProperty = BindableProperty.Create(nameof(CurrentLanguage), typeof(string), typeof(QuickLinksView));

        public string CurrentLanguage
        {
            get { return (string)GetValue(CurrentLanguageProperty); }
            set { SetValue(CurrentLanguageProperty, value); }
        }

        private static void SourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as QuickLinksView;
            if (control == null)
                return;
            {
                // Other value types, including null, are ignored and leave the grid as it was. The
                // collection's change events aren't subscribed, so editing it later redraws
                // nothing until Source is set again.
                if (newValue is ObservableCollection<QuickLink> ql)
                {
                    control.Source = ql;
                    UpdateViewWithSource(control, ql);
                }
            }
            return;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        private static void UpdateViewWithSource(QuickLinksView view, ObservableCollection<QuickLink> quickLinkDataSource)
        {
            // An empty collection returns here before the grid is cleared, so any links already
            // shown stay in place.
            if (quickLinkDataSource?.Count <= 0) return;

            int i = 0;
            int width, columnWidth;

            // Landscape when the page is wider than tall: the link width is fixed at 118 and 590
            // is shared, so 5 links give columns of 118.
            if (Application.Current.MainPage.Width > Application.Current.MainPage.Height)
            {
                width = 118;
                columnWidth = QuickLinksSectionWidth / quickLinkDataSource.Count;
            }
            else
            {
                // Portrait: on a phone 400 wide with 3 links, width = (400-40)/5 = 72 and
                // columnWidth = (400-40)/3 = 120, in integer arithmetic; tablets subtract 210 and
                // 200 instead.
                width = ((int)Application.Current.MainPage.Width - (DeviceInfo.Idiom == DeviceIdiom.Tablet ? 210 : PhoneWidthDeduction)) / MaxQuickLinkCount;
                columnWidth = ((int)Application.Current.MainPage.Width - (DeviceInfo.Idiom == DeviceIdiom.Tablet ? 200 : PhoneWidthDeduction)) / quickLinkDataSource.Count;
            }

            if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Idiom == DeviceIdiom.Tablet)
            {
                // Both shrink by the same 20, so the margin computed from their difference is
                // unchanged.
                columnWidth -= 20;
                width -= 20;
            }

            // One ColumnDefinition instance is added for every link, giving each column the same
            // width.
            var colDef = new ColumnDefinition() { Width = (double)columnWidth };
            double? spanishTranslationFontSize = null;

            if (DeviceInfo.Idiom == DeviceIdiom.Phone && view.CurrentLanguage == AppResources.Spanish_Language)
            {
                spanishTranslationFontSize = SpanishPhoneFontSize;
            }

            view.QuickLinksGridParent.Children.Clear();
            view.QuickLinksGridParent.ColumnDefinitions.Clear();

            foreach (var item in quickLinkDataSource)
            {
                // The left and right margin centres the link in its column: with columnWidth 120
                // and width 72 it is (120-72)/2 = 24.
                var labeledImage = new LabeledImage
                {
                    LabelText = item.LabelText,
                    LoadingImage = item.Image,
                    TapCommand = view.tapCommand,
                    CustomAutomationId = item.ADAName,
                    CustomAutomationName = item.ADAName,
                    Margin = new Thickness( (double) ((columnWidth - width) / 2), 0)
                };

                if (spanishTranslationFontSize.HasValue)
                {
                    labeledImage.LabelFontSize = spanishTranslationFontSize.Value;
                }

                view.QuickLinksGridParent.ColumnDefinitions.Add(colDef);
                view.QuickLinksGridParent.Children.Add(labeledImage, i++, 0);
            }
        }

        private static void QLTapCommandChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as QuickLinksView;

            if (control == null)
                return;
            {
                // Only ICommand values are stored; links already built keep the command they were
                // given.
                if (newValue is ICommand quickLinkTapCommad)
                {
                    control.tapCommand = quickLinkTapCommad;
                }
            }
            return;
        }

        private static bool IsSpanishEnabled()
        {
            var storageProvider = AppContainer.Resolve<IStorageProvider>();
            var configurationProvider = AppContainer.Resolve<IConfigurationProvider>();
            // True only when the Spanish feature is available and the stored AppLanguagePreference
            // equals the Spanish language value; ContainsKey runs first, so Get is called only for
            // a stored key.
            return configurationProvider.IsFeatureAvailable(Feature.SpanishTranslation) &&
                storageProvider.ContainsKey("AppLanguagePreference") &&
                AppResources.Spanish_Language.Equals(storageProvider.Get<string>("AppLanguagePreference"));
        }

        #endregion

        private System.Windows.Input.ICommand tapCommand;

        public QuickLinksView()
        {
            InitializeComponent();
        }
    }
}
