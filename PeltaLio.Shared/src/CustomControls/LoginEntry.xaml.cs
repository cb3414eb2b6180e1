/*
 * A login text entry that registers its XAML container and input with BaseEntry and switches off
 * keyboard assistance. It exposes header text, accessibility text, a password flag and a
 * saved-user flag as OneWay bindable properties with no change callbacks.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginEntry : BaseEntry
    {
        /// <summary>
        /// The string properties default to string.Empty, so an unbound read gives empty text, not
        /// null.
        /// </summary>
        public static readonly BindableProperty ADATextProperty =
            BindableProperty.Create(nameof(ADAText), typeof(string), typeof(LoginEntry), string.Empty, BindingMode.OneWay);

        public string ADAText
        {
            get => (String)GetValue(ADATextProperty);
            set => SetValue(ADATextProperty, value);
        }

        public static readonly BindableProperty IsPasswordProperty =
            BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(LoginEntry), false, BindingMode.OneWay);

        public bool IsPassword
        {
            get => (bool)GetValue(IsPasswordProperty);
            set => SetValue(IsPasswordProperty, value);
        }

        /// <summary>
        /// Both bool flags default to false.
        /// </summary>
        public static readonly BindableProperty HasSavedUserIdProperty =
            BindableProperty.Create(nameof(HasSavedUserId), typeof(bool), typeof(LoginEntry), false, BindingMode.OneWay);

        public bool HasSavedUserId
        {
            get => (bool)GetValue(HasSavedUserIdProperty);
            set => SetValue(HasSavedUserIdProperty, value);
        }

        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(LoginEntry), string.Empty, BindingMode.OneWay);

        public string HeaderText
        {
            get => (String)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }

        public LoginEntry()
        {
            InitializeComponent();
            Container = container;
            Input = loginTextEntry;
            // KeyboardFlags.None turns off capitalization, spellcheck and suggestions; it is set
            // after InitializeComponent, so it replaces any keyboard chosen in XAML.
            loginTextEntry.Keyboard = Keyboard.Create(KeyboardFlags.None);
        }
    }
}
