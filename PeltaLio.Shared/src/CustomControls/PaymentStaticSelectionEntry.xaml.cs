/*
 * Implements a tappable entry that lets the user pick one value from a fixed list shown in a
 * dialog. Tapping runs HandleTapped, which remembers the current SelectedValue, opens the dialog
 * through the resolved navigation provider with this control as its parameter, and on close writes
 * back the view model's choice. After the write-back it runs any ADA focus delegate and reports
 * the change through OnModified. Assigning SelectedValue through its property also raises a change
 * notice for EnteredValue.
 */
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    public partial class PaymentStaticSelectionEntry : BaseEntry
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource),
            typeof(List<object>),
            typeof(PaymentStaticSelectionEntry));

        public static readonly BindableProperty DialogHeaderProperty = BindableProperty.Create(
            nameof(DialogHeader),
            typeof(string),
            typeof(PaymentStaticSelectionEntry),
            string.Empty);

        public static readonly BindableProperty IsChevronRequiredProperty = BindableProperty.Create(nameof(IsChevronRequired), typeof(bool), typeof(PaymentStaticSelectionEntry));

        public static readonly BindableProperty SelectedValueProperty = BindableProperty.Create(
            nameof(SelectedValue),
            typeof(object),
            typeof(BaseEntry));

        public static readonly BindableProperty CloseButtonAdaTextProperty = BindableProperty.Create(nameof(CloseButtonAdaText), typeof(string), typeof(PaymentStaticSelectionEntry), string.Empty);

        public PaymentStaticSelectionEntry()
        {
            // The XAML-named container and title elements are handed to the base entry as
            // Container and Input, so InitializeComponent must run first or both would be null.
            InitializeComponent();
            Container = container;
            Input = title;
            TappedCommand = new Command(async (sender) => await HandleTapped());
        }

        public List<object> ItemsSource
        {
            get { return (List<object>)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string DialogHeader
        {
            get { return (string)GetValue(DialogHeaderProperty); }
            set { SetValue(DialogHeaderProperty, value); }
        }

        public bool IsChevronRequired
        {
            get { return (bool)GetValue(IsChevronRequiredProperty); }
            set { SetValue(IsChevronRequiredProperty, value); }
        }

        public object SelectedValue
        {
            get { return GetValue(SelectedValueProperty); }
            // Bindings write SelectedValueProperty directly and skip this setter, so the
            // EnteredValue notice below fires only for assignments made through the property.
            set
            {
                SetValue(SelectedValueProperty, value);
                OnPropertyChanged(nameof(EnteredValue));
            }
        }

        public string CloseButtonAdaText
        {
            get { return (string)GetValue(CloseButtonAdaTextProperty); }
            set { SetValue(CloseButtonAdaTextProperty, value); }
        }



        private async Task HandleTapped()
        {
            // Captured before the dialog opens so that, if the dialog returns no
            // PaymentStaticSelectionListViewModel or one whose SelectedValue is null, the previous
            // choice is restored.
            var selectedValue = SelectedValue;

            await AppContainer.Resolve<INavigationProvider>().
                DisplayDialog<PaymentStaticSelectionListViewModel, PaymentStaticSelectionEntry>(
                    (param) =>
                    {
                        SelectedValue = (param as PaymentStaticSelectionListViewModel)?.SelectedValue ??
                            selectedValue;
                        SetAdaFocusDelegate?.Invoke();
                        OnModified();
                        return Task.CompletedTask;
                    },
                    this);
        }

        public void Select()
        {
            // Reassigning the same value still lets the setter raise the EnteredValue notice even
            // though the stored value doesn't change; OnModified then reports it.
            SelectedValue = SelectedValue;
            OnModified();
        }

    }
}
