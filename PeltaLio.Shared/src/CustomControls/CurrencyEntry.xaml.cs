/*
 * A Xamarin.Forms amount-entry control that hands its inner AmountEntry and container to the
 * BaseEntry members Input and Container. It adds bindable flags that restyle those children.
 * Changing UpdateStyle swaps the entry's named style, and changing UpdateHeaderColor recolors the
 * title from the Colors lookup. Focus requests raised by the inner entry are forwarded to
 * SetAdaFocus.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public partial class CurrencyEntry : BaseEntry
    {
        public static readonly BindableProperty UpdateStyleProperty = BindableProperty.Create(
            nameof(UpdateStyle), typeof(bool), typeof(TextEntry), false, BindingMode.TwoWay, propertyChanged: UpdateStylePropertyChanged);

        public static readonly BindableProperty UpdateHeaderColorProperty = BindableProperty.Create(
            nameof(UpdateHeaderColor), typeof(bool), typeof(CurrencyEntry), false, BindingMode.TwoWay, propertyChanged: UpdateHeaderColorPropertyChanged);

        /// <summary>
        /// Unlike the other two flags this one has no change callback, so setting it runs no code
        /// in this class.
        /// </summary>
        public static readonly BindableProperty ShowPlaceHolderADAProperty = BindableProperty.Create(
            nameof(ShowPlaceHolderADA), typeof(bool), typeof(CurrencyEntry), false, BindingMode.TwoWay);

        public CurrencyEntry()
        {
            // InitializeComponent must run first so AmountEntry and container exist before they
            // are assigned and subscribed.
            InitializeComponent();
            Input = AmountEntry;
            Container = container;
            AmountEntry.SetAdaFocusDelegate += OnAdaFocusEvent;
        }

        public bool UpdateStyle
        {
            get => (bool)GetValue(UpdateStyleProperty);
            set
            {
                SetValue(UpdateStyleProperty, value);
                OnPropertyChanged(nameof(UpdateStyleProperty));
            }
        }

        public bool UpdateHeaderColor
        {
            get => (bool)GetValue(UpdateHeaderColorProperty);
            set
            {
                SetValue(UpdateHeaderColorProperty, value);
                OnPropertyChanged(nameof(UpdateHeaderColorProperty));
            }
        }

        public bool ShowPlaceHolderADA
        {
            get => (bool)GetValue(ShowPlaceHolderADAProperty);
            set => SetValue(ShowPlaceHolderADAProperty, value);
        }

        public static void UpdateStylePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CurrencyEntry input)
            {
                // True selects "Header9" and false "PrimaryLabel"; the callback fires only on an
                // actual change, so the default false keeps the XAML style until the flag is set.
                input.AmountEntry.StyleName = (bool)newValue ? "Header9" : "PrimaryLabel";
            }
        }

        static void UpdateHeaderColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CurrencyEntry input)
            {
                // True gives the normal SubHeaderColor and false switches the title to ErrorColor.
                input.title.TextColor = (bool)newValue ? (Color)Colors["SubHeaderColor"] : (Color)Colors["ErrorColor"];
            }
        }

        /// <summary>
        /// Relays the inner entry's SetAdaFocusDelegate event to this control's SetAdaFocus.
        /// </summary>
        public void OnAdaFocusEvent(object sender, System.EventArgs e)
        {
            SetAdaFocus();
        }
    }
}
