/*
 * Reformats an Entry's text on every change according to MaskAs: month/year as "MM/YY", card
 * numbers in space-separated groups of four, or an amount in the current culture's currency
 * format; any other mask leaves the text alone. The month/year and card formatters first strip
 * every non-digit with the shared regex, so separators typed by the user or inserted by an earlier
 * pass are discarded and rebuilt.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using PeltaLio.Shared.Enums;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls.Behaviors
{
    public class MaskingBehavior : Behavior<Entry>
    {
        public static readonly BindableProperty MaskAsProperty =
            BindableProperty.CreateAttached("MaskAs", typeof(MaskingType), typeof(MaxCountValidationBehavior), MaskingType.None);

        private Regex _digitRegex;

        public MaskingBehavior()
        {
            _digitRegex = new Regex(@"[^0-9]");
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

        /// <summary>
        /// Assigning Text raises TextChanged again, so the formatter then receives its own output
        /// and must return it unchanged for the text to settle.
        /// </summary>
        private void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            switch (MaskAs)
            {
                case MaskingType.MonthYear:
                    ((Entry)sender).Text = FormatMonthYear(args.NewTextValue);
                    break;
                case MaskingType.CreditCard:
                    ((Entry)sender).Text = FormatCreditCard(args.NewTextValue);
                    break;
                case MaskingType.Currency:
                    ((Entry)sender).Text = FormatCurrency(args.NewTextValue);
                    break;
                default:
                    return;
            }
        }

        string FormatMonthYear(string value)
        {
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                return string.Empty;
            }

            var formatted = _digitRegex.Replace(value, string.Empty);
            var month = 0;
            if (formatted.Length > 0)
            {
                // A first digit above 1 cannot start a month, and Remove(0) drops the whole
                // string, so typing "5" leaves the Entry empty.
                int.TryParse(formatted[0].ToString(), out month);
                if (month > 1)
                {
                    return formatted.Remove(0);
                }
            }

            if (formatted.Length > 1)
            {
                var secondNumber = 0;
                int.TryParse(formatted[1].ToString(), out secondNumber);
                // A second digit that would make month 00 or 13-19 is rejected and only the first
                // digit is kept, so "13" becomes "1".
                if ((month == 0 && secondNumber < 1) || (month == 1 && secondNumber > 2))
                {
                    return formatted.Remove(1);
                }
            }

            // A "/" is inserted after each two-character group, stepping by 3 to skip the inserted
            // slash, so "1225" becomes "12/25". The cap below trims "122534" (which becomes
            // "12/25/34") to "12/25".
            for (int i = 2; i < formatted.Length; i += 3)
            {
                formatted = formatted.Insert(i, "/");
            }

            if (formatted.Length > 5)
            {
                return formatted.Remove(5);
            }

            return formatted;
        }

        string FormatCurrency(string value)
        {
            // Currency style in the current culture accepts the symbol and group separators
            // already in the formatted text. Text that does not parse clears the Entry.
            var parsed = decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal currency);
            if (!parsed)
            {
                return string.Empty;
            }

            return currency.ToString("C");
        }

        string FormatCreditCard(string value)
        {
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                return string.Empty;
            }

            var formatted = _digitRegex.Replace(value, string.Empty);
            // Digits are grouped in fours separated by spaces. The 19-character cap keeps 16
            // digits, as in "1234 5678 1234 5678".
            for (int i = 4; i < formatted.Length; i += 5)
            {
                formatted = formatted.Insert(i, " ");
            }

            if (formatted.Length > 19)
            {
                return formatted.Remove(19);
            }

            return formatted;
        }
    }
}
