/*
 * Entry renderer for NickNameEntry that keeps the native ContentDescription in step with the
 * entry's title, entered value or placeholder, and help text. The description is built from
 * FormatADAString plus the base class's FormatHelpText. It is rebuilt on attach and whenever
 * ImportantForAccessibility, ContentDescription or EnteredValue changes.
 */
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(NickNameEntry), typeof(NickNameEntryRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class NickNameEntryRenderer : BaseEntryRenderer
    {
        #region Constructors
        public NickNameEntryRenderer(Context context) : base(context)
        {
        }
        #endregion

        #region Overridden Methods

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null) return;

            SetAccessibilityImportanceAndContentDescription(e.NewElement);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Null arguments and blank property names are ignored.
            if (e == null || string.IsNullOrWhiteSpace(e.PropertyName))
                return;

            if (e.PropertyName == "ImportantForAccessibility"
                  || e.PropertyName == "ContentDescription"
                  || e.PropertyName == nameof(NickNameEntry.EnteredValue))
            {
                SetAccessibilityImportanceAndContentDescription(Element);
            }
        }

        protected override string FormatADAString()
        {
            if (Element is NickNameEntry nickNameEntry)
            {
                // An explicit AutomationProperties Name wins; the composed text is used only when
                // that name is empty.
                string completedString = AutomationProperties.GetName(nickNameEntry) ?? string.Empty;

                if (string.IsNullOrEmpty(completedString))
                {
                    if (!string.IsNullOrEmpty(nickNameEntry.Title))
                    {
                        completedString = nickNameEntry.Title ?? "";
                    }

                    if (!string.IsNullOrEmpty(nickNameEntry.EnteredValue?.ToString()))
                    {
                        // Example: Title "Nickname" and value "Home" give "Nickname. Home. "; with
                        // no title, the text starts with ". ".
                        completedString = string.Format("{0}. {1}. ", completedString, nickNameEntry.EnteredValue);
                    }
                    else if (!string.IsNullOrEmpty(nickNameEntry.Placeholder))
                    {
                        // The placeholder is read only when there is no entered value.
                        completedString += ". " + nickNameEntry.Placeholder + ". ";
                    }
                }
                // Help text is appended even when the name was set, with no separator.
                completedString += AutomationProperties.GetHelpText(nickNameEntry) ?? string.Empty;
                return completedString;
            }
            else
            {
                // A null here adds nothing when it is concatenated in
                // SetAccessibilityImportanceAndContentDescription.
                return null;
            }
        }

        private void SetAccessibilityImportanceAndContentDescription(Xamarin.Forms.View element)
        {
            if (element is NickNameEntry nickNameEntry)
            {
                SetImportantForAccessibility(nickNameEntry);
                this.ContentDescription = FormatADAString() + FormatHelpText();
            }
        }

        #endregion
    }
}
