/*
 * Wires a keyword search entry into BaseEntry and recolors its header label and container border
 * from one bool. True gives the sub-header color to the label and the secondary color to the
 * border, and false gives the error color to both. Accessibility focus requests raised by the
 * inner text entry are passed on to the base SetAdaFocus.
 */
using System;
using PeltaLio.Shared.CustomControls.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KeywordSearchEntry : BaseEntry
    {
        public KeywordSearchEntry()
        {
            InitializeComponent();
            // Hands the XAML-created container and text entry to BaseEntry, so it must come after
            // InitializeComponent, which creates those fields.
            Container = container;
            Input = keywordSearchTextEntry;
            keywordSearchTextEntry.SetAdaFocusDelegate += OnAdaFocusEvent;
        }

        public static readonly BindableProperty UpdateHeaderAndBorderColorProperty =
            BindableProperty.Create(nameof(UpdateHeaderAndBorderColor), typeof(bool), typeof(KeywordSearchEntry),
                false, BindingMode.TwoWay, propertyChanged: UpdateHeaderAndBorderColorPropertyChanged);

        public bool UpdateHeaderAndBorderColor
        {
            get => (bool)GetValue(UpdateHeaderAndBorderColorProperty);
            set => SetValue(UpdateHeaderAndBorderColorProperty, value);
        }

        private static void UpdateHeaderAndBorderColorPropertyChanged(BindableObject bindable, object oldValue,
            object newValue)
        {
            var keywordSearchEntryBehavior = bindable as KeywordSearchEntry;
            if (keywordSearchEntryBehavior != null)
            {
                
                // The propertyChanged callback runs only when the value actually changes, so the
                // default false never recolors anything on its own; setting true and then false
                // leaves both the header and the border in ErrorColor.
                keywordSearchEntryBehavior.DescriptionHeaderLabel.TextColor = ((bool)newValue) ? (Color)Colors["SubHeaderColor"] : (Color)Colors["ErrorColor"];
                keywordSearchEntryBehavior.container.BorderColor = ((bool)newValue) ? (Color)Colors["SecondaryColor"] : (Color)Colors["ErrorColor"];
            }
        }

        public void OnAdaFocusEvent(object sender, EventArgs e)
        {
               SetAdaFocus();
        }
    }
}
