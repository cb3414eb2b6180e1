/*
 * Defines a view with no behavior of its own, holding bindable payment parameters and two colors,
 * plus string constants for a native renderer or host to read.
 */
using Xamarin.Forms;
using PeltaLio.Shared.Models.Payments;

namespace PeltaLio.Shared.Views.Payments
{
    public class EvvovikBridgeView : View
    {
        /// <summary>
        /// The values and key names are kept as constants so that consumers share one spelling.
        /// </summary>
        public const string ApplicationName = "Examplebank";
        public const string Product = "evvovik";
        public const string LoaderColorKey = "loaderColor";
        public const string BackgroundColorKey = "bgColor";

        /// <summary>
        /// All three properties bind two-way, and Parameters defaults to null until bound.
        /// </summary>
        public static readonly BindableProperty ParametersProperty = BindableProperty.Create(nameof(Parameters), typeof(SynoVoParameters), typeof(EvvovikBridgeView), default(SynoVoParameters), BindingMode.TwoWay);
        /// <summary>
        /// The color defaults apply until a binding or setter overrides them.
        /// </summary>
        public static readonly BindableProperty LoaderColorProperty = BindableProperty.Create(nameof(LoaderColor), typeof(Color), typeof(EvvovikBridgeView), Color.FromHex("#88BB00"), BindingMode.TwoWay);
        public static readonly BindableProperty EvvovikBackgroundColorProperty = BindableProperty.Create(nameof(EvvovikBackgroundColor), typeof(Color), typeof(EvvovikBridgeView), Color.FromHex("#FFFFFF"), BindingMode.TwoWay);
        
        public SynoVoParameters Parameters
        {
            get => (SynoVoParameters)GetValue(ParametersProperty);
            set => SetValue(ParametersProperty, value);
        }

        public Color LoaderColor
        {
            get => (Color)GetValue(LoaderColorProperty);
            set => SetValue(LoaderColorProperty, value);
        }

        public Color EvvovikBackgroundColor
        {
            get => (Color)GetValue(EvvovikBackgroundColorProperty);
            set => SetValue(EvvovikBackgroundColorProperty, value);
        }
    }
}
