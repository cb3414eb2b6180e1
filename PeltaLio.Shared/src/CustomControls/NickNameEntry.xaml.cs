/*
 * A XAML-backed entry control derived from BaseEntry that adds one bindable string,
 * SecondaryTitle, which defaults to empty and flows one way from its binding source into the
 * control.
 */
using PeltaLio.Shared.CustomControls.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    public partial class NickNameEntry : BaseEntry
    {
        public NickNameEntry()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// OneWay means a value set on the control itself is not pushed back to a bound source.
        /// </summary>
        public static readonly BindableProperty SecondaryTitleProperty =
            BindableProperty.Create(
                propertyName: "SecondaryTitle",
                returnType: typeof(string),
                declaringType: typeof(NickNameEntry),
                defaultBindingMode: BindingMode.OneWay,
                defaultValue: string.Empty);
        
        public string SecondaryTitle
        {
            get => (string)GetValue(SecondaryTitleProperty);
            set => SetValue(SecondaryTitleProperty, value);
        }
    }
}
