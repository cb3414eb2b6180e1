/*
 * Shows a transaction's detail. If the view model asks for a map, it builds a fixed map with a pin
 * at the merchant's location. Tapping the address asks for confirmation and then opens the
 * device's maps app at those coordinates.
 */
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels.Accounts;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransactionDetailPage : BasePage
    {
        private readonly ILanguageProvider _languageProvider;
        /// <summary>
        /// These are set only when a map is built. Otherwise they stay 0.0, and the address tap
        /// uses them as they are.
        /// </summary>
        private double _latitude;
        private double _longitude;
        public TransactionDetailPage() : base()
        {
            InitializeComponent();
            _languageProvider = AppContainer.Resolve<ILanguageProvider>();
        }
        public override void Appearing()
        {
            if (BindingContext is TransactionDetailViewModel model)
            {
                if (model.ShowMap == true)
                { 
                    _latitude = (double)model.MerchantLocation.Latitude;
                    _longitude = (double)model.MerchantLocation.Longitude;

                    Position position = new Position(_latitude, _longitude);
                    // The 0.1 span is in degrees of latitude and longitude around the merchant
                    // position.
                    CustomMap customMap = new CustomMap(new MapSpan(position, 0.1, 0.1))
                    {
                        HasScrollEnabled = false,
                        HasZoomEnabled = true,
                        IsEnabled = false,
                    };

                    // The map is disabled and has no pin text, so it is hidden from screen
                    // readers.
                    AutomationProperties.SetIsInAccessibleTree(customMap, false);

                    customMap.Pins.Add(new Pin
                    {
                        Label = string.Empty,
                        Address = string.Empty,
                        Position = position
                    });
                    merchantMapFrame.Content = customMap;
                }
            }
        }
        private async void AddressLabel_Tapped(object sender, EventArgs e)
        {
            // The exit notice is shown because opening the maps app leaves this app. Nothing
            // happens if the user cancels.
            if (await Application.Current.MainPage.DisplayAlert(_languageProvider["Exit_Notice_Title"], _languageProvider["Exit_Notice_RemainLoggedIn"], _languageProvider["Alert_Confirm"], _languageProvider["Alert_Cancel"]))
            {
                await Xamarin.Essentials.Map.OpenAsync(new Xamarin.Essentials.Location()
                {
                    Latitude = _latitude,
                    Longitude = _longitude,
                });
            }
        }
    }
}
