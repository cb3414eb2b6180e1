/*
 * A XAML-backed phone number entry derived from BaseEntry that exposes a maximum length, a
 * secondary title and that title's visibility as bindable properties. The constructor loads the
 * XAML, then hands the inner TextNumberEntry and container to the base class's Input and Container
 * members. It also subscribes to the inner entry's SetAdaFocusDelegate, so each such request from
 * the inner entry reaches SetAdaFocus through OnAdaFocusEvent.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    public partial class PhoneNumberEntry : BaseEntry
    {
        public PhoneNumberEntry()
        {
            InitializeComponent();
            // These assignments must come after InitializeComponent, because TextNumberEntry and
            // container are created by the XAML load and are null before it.
            Input = TextNumberEntry;
            Container = container;
            TextNumberEntry.SetAdaFocusDelegate += OnAdaFocusEvent;
        }

        /// <summary>
        /// Unlike the other two properties, this one is registered as an attached property, with a
        /// default of 0.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty = BindableProperty.CreateAttached(
            propertyName: "MaxLength",
            returnType: typeof(int),
            declaringType: typeof(PhoneNumberEntry),
            defaultValue: 0,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty SecondaryTitleProperty =
            BindableProperty.Create(
                propertyName: "SecondaryTitle",
                returnType: typeof(string),
                declaringType: typeof(PhoneNumberEntry),
                defaultBindingMode: BindingMode.TwoWay,
                defaultValue: string.Empty);

        public static readonly BindableProperty IsSecondaryTitleVisibleProperty =
            BindableProperty.Create(
                propertyName: "IsSecondaryTitleVisible",
                returnType: typeof(bool),
                declaringType: typeof(PhoneNumberEntry),
                defaultValue: true,
                defaultBindingMode: BindingMode.TwoWay);

        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set
            {
                SetValue(MaxLengthProperty, value);
            }
        }

        public string SecondaryTitle
        {
            get => (string)GetValue(SecondaryTitleProperty);
            set => SetValue(SecondaryTitleProperty, value);
        }

        public bool IsSecondaryTitleVisible
        {
            get => (bool)GetValue(IsSecondaryTitleVisibleProperty);
            set => SetValue(IsSecondaryTitleVisibleProperty, value);
        }

        public void OnAdaFocusEvent(object sender, EventArgs e)
        {
            SetAdaFocus();
        }
    }
}
