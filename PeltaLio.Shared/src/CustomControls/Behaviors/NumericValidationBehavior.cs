/*
 * Checks each non-blank change to an Entry against BehaviorHelper's rule for MaskAs and, when the
 * check fails, removes the last character of the new text.
 */
using PeltaLio.Shared.Enums;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    public class NumericValidationBehavior : Behavior<Entry>
    {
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

        private void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            if (!string.IsNullOrWhiteSpace(args.NewTextValue))
            {
                // Only the final character is dropped. Setting Text fires TextChanged again, so
                // the shortened text is checked once more, repeating until it passes or turns
                // blank; empty and whitespace-only text is never checked.
                var valid = BehaviorHelper.IsNewEntryValid(args.NewTextValue, MaskAs);
                ((Entry)sender).Text = valid ? args.NewTextValue : args.NewTextValue.Remove(args.NewTextValue.Length - 1);
            }
        }
    }
}
