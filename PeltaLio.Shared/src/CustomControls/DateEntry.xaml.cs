/*
 * A date-input field built on BaseEntry: the constructor hands its XAML frame and date picker to
 * the base as Container and Input, and routes the picker's ADA focus request to SetAdaFocus. When
 * the input gains focus, it runs the bound SetMinMaxDatesCommand with a null parameter before the
 * base focus handling. UpdateHeaderColor recolors the title label from the Colors resources.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateEntry : BaseEntry
    {
        #region Properties

        public static readonly BindableProperty SetMinMaxDatesCommandProperty =
            BindableProperty.Create(nameof(SetMinMaxDatesCommandProperty), typeof(ICommand), typeof(DateEntry), null, BindingMode.TwoWay);

        public ICommand SetMinMaxDatesCommand
        {
            get => (ICommand)GetValue(SetMinMaxDatesCommandProperty);
            set => SetValue(SetMinMaxDatesCommandProperty, value);
        }

        public static readonly BindableProperty UpdateHeaderColorProperty =
            BindableProperty.Create(nameof(UpdateHeaderColor), typeof(bool), typeof(DateEntry), false, BindingMode.TwoWay, propertyChanged: UpdateHeaderColorPropertyChanged);

        public bool UpdateHeaderColor
        {
            get => (bool)GetValue(UpdateHeaderColorProperty);
            set
            {
                SetValue(UpdateHeaderColorProperty, value);
                OnPropertyChanged(nameof(UpdateHeaderColorProperty));
            }
        }

        #endregion

        #region Constructors

        public DateEntry()
        {
            InitializeComponent();

            // InitializeComponent must run first so that DateEntryFrame and EntryCustomDatePicker
            // exist before they are handed to the BaseEntry members.
            Container = DateEntryFrame;
            Input = EntryCustomDatePicker;
            EntryCustomDatePicker.SetAdaFocusDelegate += OnAdaFocusEvent;
        }

        #endregion Constructors

        #region Private Methods

        private static void UpdateHeaderColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is DateEntry dateEntry)
            {
                // True selects SubHeaderColor and false selects ErrorColor. Both come from the
                // Colors lookup and are cast to Color.
                dateEntry.TitleLabel.TextColor  = (bool)newValue
                    ? (Color)Colors["SubHeaderColor"]
                    : (Color)Colors["ErrorColor"];
            }
        }

        protected override void Input_Focused(object sender, FocusEventArgs e)
        {
            // The command runs before the base handler, so its effects are already in place when
            // the base focus logic runs. A null command is skipped.
            SetMinMaxDatesCommand?.Execute(null);
            base.Input_Focused(sender, e);
        }

        public void OnAdaFocusEvent(object sender, EventArgs e)
        {
            this.SetAdaFocus();
        }

        #endregion
    }
}
