/*
 * Builds the spoken description for an account picker by overriding only FormatADAString. The base
 * renderer's attach and property-change handlers call it, then append the edit hint and the
 * validation error to form ContentDescription.
 */
using Android.Content;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.Accounts;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(AccountSelectionEntry), typeof(PeltaLio.Droid.Renderers.AccountSelectionEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    /// <summary>
    /// Picker for accounts; unlike SelectionEntryRenderer it speaks only the account's DisplayName
    /// and adds no error prefix.
    /// </summary>
    public class AccountSelectionEntryRenderer : BaseEntryRenderer
    {
        public AccountSelectionEntryRenderer(Context context) : base(context)
        {
        }

        protected override string FormatADAString()
        {
            // Returns an empty string when the renderer has no element or the element is of
            // another type, so no text is built.
            AccountSelectionEntry entry = Element as AccountSelectionEntry;
            if (entry == null)
            {
                return string.Empty;
            }

            string adaValue = AutomationProperties.GetName(entry);
            // An explicit automation name replaces all of the built text, and only the help text
            // is still added. Example: Title "From" with an Account whose DisplayName is
            // "Checking" gives "From. Checking".
            if (string.IsNullOrEmpty(adaValue))
            {
                if (!string.IsNullOrEmpty(entry.Title))
                {
                    adaValue += entry.Title;
                }

                if (entry.EnteredValue != null)
                {
                    if (entry.EnteredValue is Account acc)
                    {
                        adaValue += ". " + acc.DisplayName;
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
            }

            // Help text is appended here; FormatHelpText adds only the edit hint.
            adaValue += AutomationProperties.GetHelpText(entry) ?? string.Empty;
            return adaValue;
        }
    }
}
