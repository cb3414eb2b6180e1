/*
 * Entry renderer for StaticSelectionEntry whose accessibility text reads the title and the
 * selected value, using a TransferFrequencyAndDuration's Description when that is the selection.
 */
using Android.Content;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Models.Transfers;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(StaticSelectionEntry), typeof(StaticSelectionEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class StaticSelectionEntryRenderer : BaseEntryRenderer
    {
        #region Constructors

        public StaticSelectionEntryRenderer(Context context) : base(context)
        {
        }
        #endregion


        protected override string FormatADAString()
        {
            if (Element is StaticSelectionEntry textEntry)
            {
                // This may be null; += on a null string starts from empty, so the composition
                // below still works.
                var str = AutomationProperties.GetName(textEntry);

                if (string.IsNullOrEmpty(str))
                {
                    if (!string.IsNullOrEmpty(textEntry.Title))
                    {
                        str += textEntry.Title;
                    }

                    if (textEntry.SelectedValue != null)
                    {
                        // Example: Title "Frequency" with a selection described as "Monthly" gives
                        // "Frequency. Monthly", with no trailing separator before the help text.
                        if (textEntry.SelectedValue is TransferFrequencyAndDuration transferInfo)
                        {
                            str += ". " + transferInfo.Description;
                        }
                        else
                        {
                            str += string.Format(". {0}", textEntry.SelectedValue);
                        }
                    }
                }
                str += (AutomationProperties.GetHelpText(textEntry) ?? string.Empty);
                return str;
            }
            else
            {
                return base.FormatADAString();
            }
        }
    }
}
