namespace PeltaLio.Shared.CustomControls
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlFilePath("CustomControls/StaticSelectionEntry.xaml")]
    public class StaticSelectionEntry : BaseEntry
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(List<object>), typeof(StaticSelectionEntry), null);
        public static readonly BindableProperty DialogHeaderProperty = BindableProperty.Create(nameof(DialogHeader), typeof(string), typeof(StaticSelectionEntry), string.Empty);
        public static readonly BindableProperty IsChevronRequiredProperty = BindableProperty.Create(nameof(IsChevronRequired), typeof(bool), typeof(StaticSelectionEntry), null);
        public static readonly BindableProperty SelectedValueProperty = BindableProperty.Create(nameof(SelectedValue), typeof(object), typeof(BaseEntry), null);
        public static readonly BindableProperty CloseButtonAdaTextProperty = BindableProperty.Create(nameof(CloseButtonAdaText), typeof(string), typeof(StaticSelectionEntry), string.Empty);

        public StaticSelectionEntry()
        {
            this.InitializeComponent();
            this.Container = this.container;
            this.Input = this.title;
            this.TappedCommand = new Command(async (object sender) => await this.HandleTapped());
        }

        public List<object> ItemsSource
        {
            get => (List<object>)this.GetValue(ItemsSourceProperty);
            set => this.SetValue(ItemsSourceProperty, value);
        }

        public string DialogHeader
        {
            get => (string)this.GetValue(DialogHeaderProperty);
            set => this.SetValue(DialogHeaderProperty, value);
        }

        public bool IsChevronRequired
        {
            get => (bool)this.GetValue(IsChevronRequiredProperty);
            set => this.SetValue(IsChevronRequiredProperty, value);
        }

        public object SelectedValue
        {
            get => this.GetValue(SelectedValueProperty);
            set
            {
                this.SetValue(SelectedValueProperty, value);
                this.OnPropertyChanged(nameof(this.EnteredValue));
            }
        }

        public string CloseButtonAdaText
        {
            get => (string)this.GetValue(CloseButtonAdaTextProperty);
            set => this.SetValue(CloseButtonAdaTextProperty, value);
        }

        private async Task HandleTapped()
        {
            var selectedValue = this.SelectedValue;
            await AppContainer.Resolve<INavigationProvider>().DisplayDialog<StaticSelectionListViewModel, StaticSelectionEntry>(
                (param) =>
                {
                    this.SelectedValue = (param as StaticSelectionListViewModel)?.SelectedValue ?? selectedValue;
                    this.SetAdaFocusDelegate?.Invoke();
                    this.OnModified();
                    return Task.CompletedTask;
                },
                this);
        }

        public void Select()
        {
            this.SelectedValue = this.SelectedValue;
            this.OnModified();
        }

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(StaticSelectionEntry));
            StaticSelection = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.BaseEntry>(this, "StaticSelection");
            container = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Frame>(this, "container");
            title = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "title");
        }

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.BaseEntry StaticSelection;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Frame container;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel title;
    }
}
