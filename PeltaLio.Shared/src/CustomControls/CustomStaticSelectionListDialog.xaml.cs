/*
 * Shows a selection list dialog that closes as soon as an item is selected. The constructor wraps
 * the XAML-built Content with the header through the base Inject call. OnAppearing calls
 * SetAdaFocus(false) on that header only while it is visible. Handle_ItemSelected resolves the
 * navigation provider to close the dialog.
 */
using PeltaLio.Shared.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomStaticSelectionListDialog : BaseDialog
    {
        public static readonly BindableProperty CustomAutomationIdProperty =
        BindableProperty.Create("CustomAutomationId", typeof(string), typeof(CustomStaticSelectionListDialog), string.Empty);
        public CustomStaticSelectionListDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates both the Content and the header
            // combined here.
            Content = Inject(Content, CustomStaticSelectionListDialogHeader);
        }

        #region Bindable Properties
        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }
        #endregion

        internal override void OnAppearing()
        {
            base.OnAppearing();
            if (CustomStaticSelectionListDialogHeader.IsVisible)
            {
                CustomStaticSelectionListDialogHeader.SetAdaFocus(false);
            }
        }

        async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The selected item itself is not passed on; the call gets only BindingContext and
            // null.
            await AppContainer.Resolve<Providers.INavigationProvider>().CloseDialog<object>(BindingContext, null);
        }
    }
}
