/*
 * A list dialog for the transfer selection field, whose content is wrapped by Inject when it is
 * built. Selecting any item closes the dialog through the navigation provider and hands back the
 * dialog's BindingContext as the result.
 */
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Views; 
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
 

namespace PeltaLio.Shared.CustomControls
{
    public partial class TransferSelectionListDialog : BaseDialog
    {
        /// <summary>
        /// The custom automation id property.
        /// </summary>
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(
            propertyName: nameof(CustomAutomationId),
            returnType: typeof(string), declaringType: typeof(TransferSelectionListDialog),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: null);
         

        public TransferSelectionListDialog()
        {
            InitializeComponent();

            // Inject runs after InitializeComponent, so it receives the content built from XAML.
            Content = Inject(Content, null);
        }

        /// <summary>
        /// The custom automation id.
        /// </summary>
        public string CustomAutomationId
        {
            get => (string)GetValue(CustomAutomationIdProperty);
            set => SetValue(CustomAutomationIdProperty, value);
        }
        async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // The selected item in e is not read here; whatever the BindingContext holds at this
            // point is returned as the result.
            await AppContainer.Resolve<INavigationProvider>().CloseDialog(BindingContext);
        }
    }
}
