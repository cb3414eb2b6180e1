/*
 * Code-behind for the dialog that shows the static selection list: it wraps its content with a
 * header, moves ADA focus to that header when it appears, and closes itself as soon as an item is
 * selected.
 */
using System;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    public partial class PaymentStaticSelectionListDialog : BaseDialog
    {
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(PaymentStaticSelectionListDialog), string.Empty);
        public string CustomAutomationId
        {
            get { return (string)GetValue(CustomAutomationIdProperty); }
            set { SetValue(CustomAutomationIdProperty, value); }
        }
        public PaymentStaticSelectionListDialog()
        {
            InitializeComponent();
            // Inject receives the XAML content and the header, and its result replaces Content.
            Content = Inject(Content, PaymentStaticSelectionListDialogHeader);
        }
        internal override void OnAppearing()
        {
            base.OnAppearing();
            if (PaymentStaticSelectionListDialogHeader.IsVisible)
            {
                PaymentStaticSelectionListDialogHeader.SetAdaFocus();
            }
        }
        private async void Handle_ItemSelected(object sender,
    SelectedItemChangedEventArgs e)
        {
            // The dialog's BindingContext is passed to CloseDialog, so selecting any item ends the
            // dialog.
            await AppContainer.Resolve<INavigationProvider>().CloseDialog(BindingContext);
        }
    }
}
