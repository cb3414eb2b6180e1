/*
 * A Label that adds two bindable string properties, Html and CustomAutomationId, and does nothing
 * with them itself. Html has no default and binds one-way by default, while CustomAutomationId
 * defaults to an empty string and binds two-way.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class HtmlLabel : Label
    {
        #region Properties

        public static readonly BindableProperty HtmlProperty = BindableProperty.Create(nameof(Html), typeof(string), typeof(HtmlLabel));

        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(HtmlLabel), string.Empty, BindingMode.TwoWay);

        public string Html
        {
            get => (string)GetValue(HtmlProperty);
            set => SetValue(HtmlProperty, value);
        }

        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }

        #endregion
    }
}
