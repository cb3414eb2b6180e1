/*
 * The code-behind only loads the compiled XAML layout and adds no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatusPage : BasePage
    {
        public StatusPage()
        {
            InitializeComponent();
        }
    }
}
