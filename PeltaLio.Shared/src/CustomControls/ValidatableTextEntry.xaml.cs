/*
 * A bordered text entry with an optional secondary title. It hands its inner entry and container
 * to the base class as Input and Container. It listens for the inner entry's accessibility focus
 * requests and forwards them to SetAdaFocus. It overrides the base inline-error hook to recolor
 * the title and move accessibility focus.
 */
using System;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
 

namespace PeltaLio.Shared.CustomControls
{
    public partial class ValidatableTextEntry : BaseEntry
    {
        /// <summary>
        /// OneWay, so changes flow from the view model to the control only.
        /// </summary>
        public static readonly BindableProperty SecondaryTitleProperty =
            BindableProperty.Create(nameof(SecondaryTitle), returnType: typeof(string), typeof(ValidatableTextEntry), string.Empty, BindingMode.OneWay);

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidatableTextEntry"/> class.
        /// </summary>
        public ValidatableTextEntry()
        {
            InitializeComponent();
            Input = textEntry;
            Container = container;
            // The subscription is made once, in the constructor, for the life of the control.
            textEntry.SetAdaFocusDelegate += OnAdaFocusEvent;
        }

        /// <summary>
        /// Gets or sets the secondary title.
        /// </summary>
        /// <value>The secondary title.</value>
        public string SecondaryTitle
        {
            get { return (string)GetValue(SecondaryTitleProperty); }
            set { SetValue(SecondaryTitleProperty, value); }
        }

        public void OnAdaFocusEvent(object sender, EventArgs e)
        {
            SetAdaFocus();
        }

        protected override void ModifyInlineError(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as ValidatableTextEntry;
            if (control != null)
            {
                // True gives the title StatusTextColor and false gives SubHeaderColor;
                // accessibility focus then moves each time the error state changes.
                control.title.TextColor = ((bool)newValue) ? (Color)Colors["StatusTextColor"] : (Color)Colors["SubHeaderColor"];
                SetAdaFocus();
            }
        }
    }
}
