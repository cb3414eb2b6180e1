/*
 * A list cell that only stores two bindable background colours, one for the selected state and one
 * for the unselected state; no code here reads them.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomViewCell : ViewCell
    {
        public CustomViewCell()
        {
        }

        /// <summary>
        /// Typed as string rather than Color, so its default is the text "TappedBackgroundColor"
        /// rather than a colour value.
        /// </summary>
        public static readonly BindableProperty SelectedItemBackgroundColorProperty =
            BindableProperty.Create("SelectedItemBackgroundColor",
            typeof(string),
            typeof(CustomViewCell),
            "TappedBackgroundColor",
            BindingMode.TwoWay);

        /// <summary>
        /// Unlike the selected setting this is a real Color, defaulting to Color.Default; both
        /// settings are registered two-way.
        /// </summary>
        public static readonly BindableProperty UnselectedItemBackgroundColorProperty =
            BindableProperty.Create("UnselectedItemBackgroundColor",
            typeof(Color),
            typeof(CustomViewCell),
            Color.Default,
            BindingMode.TwoWay);

        public string SelectedItemBackgroundColor
        {
            get { return (string)GetValue(SelectedItemBackgroundColorProperty); }
            set { SetValue(SelectedItemBackgroundColorProperty, value); }
        }

        public Color UnselectedItemBackgroundColor
        {
            get { return (Color)GetValue(UnselectedItemBackgroundColorProperty); }
            set { SetValue(UnselectedItemBackgroundColorProperty, value); }
        }
    }
}
