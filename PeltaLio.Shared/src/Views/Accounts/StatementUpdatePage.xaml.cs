/*
 * Code-behind for a XAML-compiled page that does nothing beyond building its markup.
 */
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Accounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatementUpdatePage : BasePage
    {
        public StatementUpdatePage() : base()
        {
            InitializeComponent();
        }
    }
}
