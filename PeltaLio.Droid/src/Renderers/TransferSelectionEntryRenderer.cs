/*
 * Builds the spoken label for TransferSelectionEntry from a localized error prefix, title, entered
 * value or placeholder, and help text. A loan selection is read by its final amount instead of its
 * default text.
 */
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(TransferSelectionEntry), typeof(TransferSelectionEntryRenderer))]

namespace PeltaLio.Droid.Renderers
{
    public class TransferSelectionEntryRenderer : BaseEntryRenderer
    {
        /// <summary>
        /// Resolved from the language provider once per renderer instance, when the field is
        /// initialized.
        /// </summary>
        private readonly string ERROR_TEXT = AppContainer.Resolve<ILanguageProvider>()["AdaErrorText"];

        public TransferSelectionEntryRenderer(Context context) : base(context)
        {
        }

        protected override string FormatADAString()
        {
            if (Element is TransferSelectionEntry element)
            {
                // May be null; the += steps below treat a null string as empty.
                var automationName = AutomationProperties.GetName(element);
                if (string.IsNullOrEmpty(automationName))
                {
                    if (!string.IsNullOrWhiteSpace(element.ValidationError?.ToString()))
                    {
                        // With an error and title "From" the label starts "<error text>: From".
                        automationName += $"{ERROR_TEXT}: ";
                    }

                    if (!string.IsNullOrEmpty(element.Title))
                    {
                        automationName += element.Title;
                    }

                    if (element.EnteredValue != null)
                    {
                        // LoanDetails is read by FinalAmountValue, giving "From, " plus that
                        // amount; other values use their ToString.
                        if (element.EnteredValue is LoanDetails amountValue)
                        {
                            automationName += $", {amountValue.FinalAmountValue}";
                        }
                        else
                        {
                            automationName += $", {element.EnteredValue}";
                        }
                    }
                    else if (!string.IsNullOrEmpty(element.Placeholder))
                    {
                        // The placeholder is used only when no value is entered.
                        automationName += $", {element.Placeholder}";
                    }
                }

                // Help text is appended with no separator, and also follows an explicit automation
                // name.
                var ada = automationName + (AutomationProperties.GetHelpText(element) ?? string.Empty);
                return ada;
            }
            else
            {
                return base.FormatADAString();
            }
        }
    }
}
