/*
 * Builds the spoken description for a selection entry and is reached through the base renderer's
 * handlers. Those handlers then append the edit hint and the validation error.
 */
using Android.Content;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.Accounts;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(SelectionEntry), typeof(PeltaLio.Droid.Renderers.SelectionEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class SelectionEntryRenderer : BaseEntryRenderer
    {
        public SelectionEntryRenderer(Context context) : base(context)
        {
        }

        protected override string FormatADAString()
        {
            SelectionEntry entry = Element as SelectionEntry;
            // There is no ?? fallback here, so a null name with nothing added stays null until the
            // help-text step. Concatenation with the empty fallback there turns it into an empty
            // string.
            string adaValue = AutomationProperties.GetName(entry);
            if (string.IsNullOrEmpty(adaValue))
            {
                if (!string.IsNullOrWhiteSpace(entry.ErrorADAText))
                {
                    if (!string.IsNullOrWhiteSpace(entry.ValidationError?.ToString()))
                    {
                        adaValue += entry.ErrorADAText + ": ";
                    }
                }

                if (!string.IsNullOrEmpty(entry.Title))
                {
                    adaValue += entry.Title;
                }

                if (entry.EnteredValue != null)
                {
                    // An Account is spoken by its BalanceDetailsAccessibilityTitle, and any other
                    // value by its ToString text.
                    if (entry.EnteredValue is Account acc)
                    {
                        adaValue += ". " + acc.BalanceDetailsAccessibilityTitle;
                    }
                    else
                    {
                        adaValue += string.Format(". {0}", entry.EnteredValue);
                    }
                }
                else if (!string.IsNullOrEmpty(entry.Placeholder))
                {
                    adaValue += ". " + entry.Placeholder;
                }

                // The disabled note is added only when the entry is disabled and
                // EditDisabledADAText is non-blank, for example "Account. Checking. " followed by
                // that text.
                if (!string.IsNullOrWhiteSpace(entry.EditDisabledADAText) && !entry.IsEnabled)
                {
                    adaValue += ". " + entry.EditDisabledADAText;
                }
            }

            var aa = AutomationProperties.GetHelpText(entry) ?? string.Empty;
            adaValue += aa;
            return adaValue;
        }
    }
}
