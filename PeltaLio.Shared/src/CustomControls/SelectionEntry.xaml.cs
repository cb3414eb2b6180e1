namespace PeltaLio.Shared.CustomControls
{
    using System.Collections.ObjectModel;
    using System.Threading.Tasks;
    using PeltaLio.Shared.Providers;
    using PeltaLio.Shared.ViewModels;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlFilePath("CustomControls/SelectionEntry.xaml")]
    public class SelectionEntry : BaseEntry
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(ObservableCollection<object>), typeof(SelectionEntry), null);
        public static readonly BindableProperty DialogHeaderProperty = BindableProperty.Create(nameof(DialogHeader), typeof(string), typeof(SelectionEntry), string.Empty);
        public static readonly BindableProperty RemoveBorderProperty = BindableProperty.Create(nameof(RemoveBorder), typeof(bool), typeof(Entry), false, propertyChanged: RemoveBorderPropertyChanged);
        public static readonly BindableProperty UpdateStyleProperty = BindableProperty.Create(nameof(UpdateStyle), typeof(bool), typeof(Entry), false, propertyChanged: UpdateStylePropertyChanged);
        public static readonly BindableProperty ShowElementProperty = BindableProperty.Create(nameof(ShowElement), typeof(bool), typeof(SelectionEntry), false);
        public static readonly BindableProperty UpdateHeaderColorProperty = BindableProperty.Create(nameof(UpdateHeaderColor), typeof(bool), typeof(SelectionEntry), false, propertyChanged: UpdateHeaderColorPropertyChanged);
        public static readonly BindableProperty EditDisabledADATextProperty = BindableProperty.Create(nameof(EditDisabledADAText), typeof(string), typeof(SelectionEntry), string.Empty);

        public SelectionEntry()
        {
            this.InitializeComponent();
            this.Container = this.container;
            this.Input = this.title;
            this.TappedCommand = new Command(async (object sender) => await this.HandleTapped());
        }

        public ObservableCollection<object> ItemsSource
        {
            get => (ObservableCollection<object>)this.GetValue(ItemsSourceProperty);
            set => this.SetValue(ItemsSourceProperty, value);
        }

        public string DialogHeader
        {
            get => (string)this.GetValue(DialogHeaderProperty);
            set => this.SetValue(DialogHeaderProperty, value);
        }

        public bool RemoveBorder
        {
            get => (bool)this.GetValue(RemoveBorderProperty);
            set
            {
                this.SetValue(RemoveBorderProperty, value);
                this.OnPropertyChanged(nameof(RemoveBorderProperty));
            }
        }

        public bool UpdateStyle
        {
            get => (bool)this.GetValue(UpdateStyleProperty);
            set
            {
                this.SetValue(UpdateStyleProperty, value);
                this.OnPropertyChanged(nameof(UpdateStyleProperty));
            }
        }

        public bool ShowElement
        {
            get => (bool)this.GetValue(ShowElementProperty);
            set
            {
                this.SetValue(ShowElementProperty, value);
                this.OnPropertyChanged(nameof(ShowElementProperty));
            }
        }

        public bool UpdateHeaderColor
        {
            get => (bool)this.GetValue(UpdateHeaderColorProperty);
            set
            {
                this.SetValue(UpdateHeaderColorProperty, value);
                this.OnPropertyChanged(nameof(UpdateHeaderColorProperty));
            }
        }

        public string EditDisabledADAText
        {
            get => (string)this.GetValue(EditDisabledADATextProperty);
            set => this.SetValue(EditDisabledADATextProperty, value);
        }

        public static void RemoveBorderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as SelectionEntry).Container.BorderColor = (bool)newValue ? Color.Transparent : (Color)BaseEntry.Colors["SecondaryColor"];
        }

        private static void UpdateHeaderColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SelectionEntry entry)
            {
                entry.title.TextColor = (bool)newValue ? (Color)Colors["SubHeaderColor"] : (Color)Colors["ErrorColor"];
            }
        }

        public static void UpdateStylePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SelectionEntry entry)
            {
                if (newValue is bool updateStyle && updateStyle)
                {
                    entry.DisplayAmountTitle.TextColor = (Color)Colors["LabelDimGrayColor"];
                    entry.DisplayAmount.TextColor = Color.Black;
                    entry.DisplayName.TextColor = Color.Black;
                }
                else
                {
                    entry.DisplayAmountTitle.TextColor = (Color)Colors["SecondaryContentColor"];
                    entry.DisplayAmount.TextColor = (Color)Colors["PrimaryContentColor"];
                    entry.DisplayName.TextColor = (Color)Colors["PrimaryContentColor"];
                }
            }
        }

        private async Task HandleTapped()
        {
            var enteredValue = this.EnteredValue;
            SelectionListDialog listDialog = new SelectionListDialog
            {
                BindingContext = this,
            };
            await AppContainer.Resolve<INavigationProvider>().DisplayDialog<SelectionListViewModel, SelectionEntry>(
                (param) =>
                {
                    this.EnteredValue = (param as SelectionListViewModel)?.EnteredValue ?? enteredValue;
                    this.SetAdaFocusDelegate?.Invoke();
                    this.OnModified();
                    return Task.CompletedTask;
                },
                this);
        }

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(SelectionEntry));
            selectionEntry = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.BaseEntry>(this, "selectionEntry");
            container = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Frame>(this, "container");
            ErrorLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "ErrorLabel");
            validationErrorLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "validationErrorLabel");
            title = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "title");
            titleAccount = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "titleAccount");
            DisplayName = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "DisplayName");
            accountBalanceStack = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "accountBalanceStack");
            DisplayAmountTitle = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "DisplayAmountTitle");
            DisplayAmount = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::PeltaLio.Shared.CustomControls.CustomLabel>(this, "DisplayAmount");
            amountDueStack = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "amountDueStack");
            availableCreditStack = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.StackLayout>(this, "availableCreditStack");
        }

        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.BaseEntry selectionEntry;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.Frame container;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.StackLayout ErrorLabel;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel validationErrorLabel;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel title;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel titleAccount;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel DisplayName;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.StackLayout accountBalanceStack;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel DisplayAmountTitle;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::PeltaLio.Shared.CustomControls.CustomLabel DisplayAmount;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.StackLayout amountDueStack;
        [System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")] private global::Xamarin.Forms.StackLayout availableCreditStack;
    }
}
