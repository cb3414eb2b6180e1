namespace PeltaLio.Shared.CustomControls
{
    using System.CodeDom.Compiler;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlFilePath("CustomControls/SelectionListDialog.xaml")]
    public class SelectionListDialog : BaseDialog
    {
        public static readonly BindableProperty CustomAutomationIdProperty = BindableProperty.Create(nameof(CustomAutomationId), typeof(string), typeof(SelectionListDialog), string.Empty);

        public SelectionListDialog()
        {
            this.InitializeComponent();
            this.Content = this.Inject(this.Content, null);
        }

        public string CustomAutomationId
        {
            get => (string)this.GetValue(CustomAutomationIdProperty);
            set => this.SetValue(CustomAutomationIdProperty, value);
        }

        private async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            await AppContainer.Resolve<INavigationProvider>().CloseDialog<object>(this.BindingContext, null);
        }

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(SelectionListDialog));
            SelectionListDialogHeader = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "SelectionListDialogHeader");
        }

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel SelectionListDialogHeader;
    }
}
