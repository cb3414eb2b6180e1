/*
 * Dialog code-behind that loads its XAML, passes the built content through the base dialog's
 * Inject, and gives the close element a localized accessibility name.
 */
using PeltaLio.Shared.Providers.Language;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TermItNickNamePage : BaseDialog
    {
        /// <summary>
        /// Bool property that is false by default and binds two-way, registered under the name
        /// NickName.
        /// </summary>
        public static readonly BindableProperty NickNameIdProperty = BindableProperty.Create("NickName", typeof(bool), typeof(TermItNickNamePage), false, BindingMode.TwoWay, null);
        public bool NickNameId
        {
            get { return (bool)GetValue(NickNameIdProperty); }
            set { SetValue(NickNameIdProperty, value); }
        }

        public TermItNickNamePage()
        {
            InitializeComponent();

            // Runs after InitializeComponent because Content exists only once the XAML has loaded.
            Content = Inject(Content);
            AutomationProperties.SetName(CloseElement, AppContainer.Resolve<ILanguageProvider>()["CloseEditNickname"]);
        }
    }
}
