/*
 * Code-behind for a page whose content comes entirely from its XAML markup.
 */
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatementEmailDisplayPage : BasePage
    {
        public StatementEmailDisplayPage()
        {
            InitializeComponent();
        }
    }
}
