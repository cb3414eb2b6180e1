/*
 * Keeps the native content description and accessibility importance of MemoEditor in step with the
 * element. The label is set when the element attaches and rebuilt when tracked properties change.
 * The label is the automation name or else title plus value or placeholder, with help text added
 * only after value or name changes. Each rebuild also gives the element a delegate that moves
 * accessibility focus to this renderer.
 */
using System.ComponentModel;
using Android.Content;
using Android.Views;
using PeltaLio.Droid;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using View = Xamarin.Forms.View;

[assembly: ExportRenderer(typeof(MemoEditor), typeof(MemoEditorRenderer))]

namespace PeltaLio.Droid.Renderers
{
    public class MemoEditorRenderer : ViewRenderer
    {
        public MemoEditorRenderer(Context context)
            : base(context)
        {
        }

        public void SetImportantForAccessibility(MemoEditor baseEntry)
        {
            if (baseEntry != null)
            {
                // An unset IsInAccessibleTree counts as true.
                var isInAccessibleTree = AutomationProperties.GetIsInAccessibleTree(baseEntry) ?? true;
                ImportantForAccessibility = isInAccessibleTree ?
                    ImportantForAccessibility.Yes :
                    ImportantForAccessibility.No;
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            SetAccessibilityImportanceAndContentDescription(e.NewElement);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Element == null || e == null || string.IsNullOrEmpty(e.PropertyName))
            {
                return;
            }

            // Value and name changes rebuild the label with help text appended.
            if (e.PropertyName == "EnteredValue" || e.PropertyName == "Name")
            {
                SetAccessibilityImportanceAndContentDescription(Element, true);
            }

            // These properties rebuild the label without help text.
            if (e.PropertyName == "ImportantForAccessibility" || e.PropertyName == "ContentDescription" || e.PropertyName == "AdaFocusProperty")
            {
                SetAccessibilityImportanceAndContentDescription(Element);
            }
        }

        /// <summary>
        /// Title "Memo" with value "Rent" gives "Memo. Rent". An empty string value still counts as
        /// a string, giving "Memo. " and skipping the placeholder.
        /// </summary>
        private string FormatADAString()
        {
            if (Element is MemoEditor memoEditor)
            {
                var automationName = AutomationProperties.GetName(memoEditor) ?? string.Empty;
                if (string.IsNullOrEmpty(automationName))
                {
                    if (!string.IsNullOrEmpty(memoEditor.Title))
                    {
                        automationName += memoEditor.Title;
                    }

                    if (memoEditor.EnteredValue is string valueStr)
                    {
                        automationName += ". " + valueStr;
                    }
                    else if (!string.IsNullOrEmpty(memoEditor.Placeholder))
                    {
                        automationName += ". " + memoEditor.Placeholder;
                    }
                }

                return automationName;
            }

            // Null when the element is not a MemoEditor.
            return null;
        }

        private void SetAccessibilityImportanceAndContentDescription(View element, bool showHelpText = false)
        {
            if (element is MemoEditor memoEditor)
            {
                SetImportantForAccessibility(memoEditor);
                // With help text "Max 140" and the label above, the result is "Memo. Rent. Max
                // 140".
                ContentDescription = showHelpText ?
                    FormatADAString() + FormatHelpText() : FormatADAString();
                (Element as MemoEditor).SetAdaFocusDelegate = () => RendererHelper.SetAdaFocus(this, true);
            }
        }

        private string FormatHelpText()
        {
            // The ". " separator is added even when the help text is empty.
            var ada = AutomationProperties.GetHelpText(Element as MemoEditor) ?? string.Empty;
            ada = ". " + ada;

            return ada;
        }
    }
}
