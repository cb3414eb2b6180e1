/*
 * Keeps an Entry's text within MaxLength and the BehaviorHelper rule for MaskAs by dropping the
 * last character whenever the new text breaks either one. Empty or whitespace-only text is left
 * unchecked.
 */
using PeltaLio.Shared.Enums;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    public class MaxCountValidationBehavior : Behavior<Entry>
    {
        public static readonly BindableProperty MaxLengthProperty =
            BindableProperty.CreateAttached("MaxLength", typeof(int), typeof(MaxCountValidationBehavior), 0);

        public static readonly BindableProperty MaskAsProperty =
            BindableProperty.CreateAttached("MaskAs", typeof(MaskingType), typeof(MaxCountValidationBehavior), MaskingType.None);

        public int MaxLength
        {
            get => (int)GetValue(MaxLengthProperty);
            set => SetValue(MaxLengthProperty, value);
        }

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
                // MaxLength defaults to 0, so unless it is set every non-blank text fails.
                // Assigning the trimmed Text raises TextChanged again, so a paste that overshoots
                // is shortened one character per pass until it passes or becomes blank.
                var valid = BehaviorHelper.IsNewEntryValid(args.NewTextValue, MaskAs) && args.NewTextValue.Length <= MaxLength;
                ((Entry)sender).Text = valid ? args.NewTextValue : args.NewTextValue.Remove(args.NewTextValue.Length - 1);
            }
        }
    }
}
