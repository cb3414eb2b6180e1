/*
 * Entry-style control that lets the user pick one value from a fixed list shown in a dialog. A tap
 * runs HandleTapped, which opens a dialog for CustomStaticSelectionListViewModel through the
 * navigation provider. The dialog's callback writes the chosen value back to SelectedValue,
 * falling back to the value held before the tap, then triggers ADA focus and OnModified. Setting
 * SelectedValue through its property also raises a change for EnteredValue, so bindings on it
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels;

namespace PeltaLio.Shared.CustomControls
{
    public partial class CustomStaticSelectionEntry : BaseEntry
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(List<object>), typeof(CustomStaticSelectionEntry), null, BindingMode.TwoWay);

        public List<object> ItemsSource
        {
            get { return (List<object>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly BindableProperty DialogHeaderProperty = BindableProperty.Create(nameof(DialogHeader), typeof(string), typeof(CustomStaticSelectionEntry), string.Empty, BindingMode.TwoWay);

        public string DialogHeader
        {
            get { return (string)GetValue(DialogHeaderProperty); }
            set { SetValue(DialogHeaderProperty, value); }
        }

        public static readonly BindableProperty IsChevronRequiredProperty = BindableProperty.Create(nameof(IsChevronRequired), typeof(bool), typeof(CustomStaticSelectionEntry), null, BindingMode.TwoWay);

        public bool IsChevronRequired
        {
            get { return (bool)GetValue(IsChevronRequiredProperty); }
            set { SetValue(IsChevronRequiredProperty, value); }
        }

        public static readonly BindableProperty SelectedValueProperty = BindableProperty.Create(nameof(SelectedValue), typeof(object), typeof(BaseEntry), null, BindingMode.TwoWay);
		
		public object SelectedValue
		{
			get { return GetValue(SelectedValueProperty); }
			set
			{
				SetValue(SelectedValueProperty, value);

				// Raised on every set through this property, even when the value is unchanged; a
				// binding that calls SetValue on SelectedValueProperty directly skips it.
				OnPropertyChanged(nameof(EnteredValue));
			}
		}

        public static readonly BindableProperty CloseButtonAdaTextProperty = BindableProperty.Create(nameof(CloseButtonAdaText), typeof(string), typeof(CustomStaticSelectionEntry), string.Empty, BindingMode.TwoWay);

        public string CloseButtonAdaText
        {
            get { return (string)GetValue(CloseButtonAdaTextProperty); }
            set { SetValue(CloseButtonAdaTextProperty, value); }
        }

        public CustomStaticSelectionEntry()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates container and title; this hands those
            // XAML elements to the base class's Container and Input.
            Container = container;
            Input = title;

            
            TappedCommand = new Command(async (sender) => { await HandleTapped(); });
        }

        async Task HandleTapped()
		{
			// Captured so the callback can restore it when the dialog gives no selection, for
			// example when its view model's SelectedValue is null.
			object selectedValue = SelectedValue;

            await AppContainer.Resolve<INavigationProvider>().DisplayDialog<CustomStaticSelectionListViewModel, CustomStaticSelectionEntry>(param => 
            {
                SelectedValue = (param as CustomStaticSelectionListViewModel)?.SelectedValue ?? selectedValue;
				SetAdaFocusDelegate?.Invoke();
                OnModified();
                return Task.CompletedTask;
            }, this);
        }

        public void Select()
        {
            // Reassigning the same value still goes through the setter, so EnteredValue is
            // announced again, and then a modification is reported.
            SelectedValue = SelectedValue;
			OnModified();
		}
    }
}
