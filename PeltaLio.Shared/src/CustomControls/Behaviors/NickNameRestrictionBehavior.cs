/*
 * Restricts an Entry to ASCII letters, digits, spaces and "&". Any change whose result contains
 * another character is undone by restoring the previous text.
 */
using System.Text.RegularExpressions;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    public class NickNameRestrictionBehavior : Behavior<Entry>
    {
        private const string NICK_NAME_REGEX = @"^[0-9A-Za-z& ]*$";

        public static readonly BindableProperty MaskAsProperty =
            BindableProperty.CreateAttached("MaskAs", typeof(MaskingType), typeof(MaxCountValidationBehavior), MaskingType.None);

        public MaskingType MaskAs
        {
            get => (MaskingType)GetValue(MaskAsProperty);
            set => SetValue(MaskAsProperty, value);
        }

        protected override void OnAttachedTo(Entry bindable)
        {
            bindable.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(bindable);
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            bindable.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(bindable);
        }

        private static void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            // A null new text is tested as empty, which matches the pattern, so it is kept.
            // Restoring OldTextValue rejects a whole pasted string at once rather than trimming
            // it.
            var valid = Regex.IsMatch(args.NewTextValue ?? string.Empty, NICK_NAME_REGEX);
            ((Entry)sender).Text = valid ? args.NewTextValue : args.OldTextValue;
        }
    }
}
