/*
 * Extends ContentView with a string test id, a one-way IsHeader flag that defaults to false, and a
 * parameterless focus hook. SetAdaFocus runs whatever Action was assigned to SetAdaFocusDelegate
 * and does nothing when none was.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomContentView : ContentView
    {
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
                                                                                        typeof(string),
                                                                                        typeof(CustomGrid),
                                                                                        string.Empty,
                                                                                        defaultBindingMode: BindingMode.TwoWay);

        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }

        /// <summary>
        /// OneWay by default, so a value set on the control is not written back to a bound source;
        /// the control only stores the flag.
        /// </summary>
        public static readonly BindableProperty IsHeaderProperty = BindableProperty.Create(
            nameof(IsHeader),
            typeof(bool),
            typeof(CustomContentView),
            false,
            BindingMode.OneWay);

        public bool IsHeader
        {
            get { return (bool)GetValue(IsHeaderProperty); }
            set { SetValue(IsHeaderProperty, value); }
        }

        /// <summary>
        /// Gets or sets the delegate for setting ADA focus.
        /// </summary>
        public System.Action SetAdaFocusDelegate { private get; set; }

        /// <summary>
        /// Sets ADA focus.
        /// </summary>
        public void SetAdaFocus()
        {
            // The delegate's getter is private, so this call is the only way it can run.
            this.SetAdaFocusDelegate?.Invoke();
        }
    }
}
