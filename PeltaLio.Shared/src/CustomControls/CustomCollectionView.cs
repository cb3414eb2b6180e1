/*
 * Extends the collection view with three string bindable properties (an accessibility name, help
 * text and a test id) without changing how items are shown. Each defaults to an empty string and
 * binds two-way unless a binding says otherwise. The wrappers below read and write them only
 * through GetValue and SetValue. Nothing in the class applies the values itself; they are exposed
 * on the control for code that reads them.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class CustomCollectionView : CollectionView
    {
        //The CollectionView control did not originally have control to access the accessibility name or help text.
        public static readonly BindableProperty CustomAutomationNameProperty = BindableProperty.Create(nameof(CustomAutomationName),
                                                                                       typeof(string),
                                                                                       typeof(CustomCollectionView),
                                                                                       string.Empty,
                                                                                       defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Registered with this class as owner, so its value is stored per CustomCollectionView
        /// instance and kept separate from the same-named properties on the other custom controls.
        /// </summary>
        public static readonly BindableProperty CustomHelpTextProperty = BindableProperty.Create(nameof(CustomHelpText),
                                                                               typeof(string),
                                                                               typeof(CustomCollectionView),
                                                                               string.Empty,
                                                                               defaultBindingMode: BindingMode.TwoWay);

        // Added accessibility id for UI testing
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId),
                                                                                        typeof(string),
                                                                                        typeof(CustomCollectionView),
                                                                                        string.Empty,
                                                                                        defaultBindingMode: BindingMode.TwoWay);
        public string CustomAutomationName
        {
            get { return (string)GetValue(CustomAutomationNameProperty); }
            set { SetValue(CustomAutomationNameProperty, value); }
        }

        public string CustomHelpText
        {
            get { return (string)GetValue(CustomHelpTextProperty); }
            set { SetValue(CustomHelpTextProperty, value); }
        }


        /// <summary>
        /// Kept apart from the built-in AutomationId, so setting one does not change the other.
        /// </summary>
        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }
    }
}
