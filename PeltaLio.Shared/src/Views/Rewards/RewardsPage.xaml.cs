/*
 * Code-behind for the rewards page: its constructor only loads the XAML view, which is compiled at
 * build time as the XamlCompilation attribute requests.
 */
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.ViewModels.Rewards;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Rewards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RewardsPage : BasePage
    {
        public RewardsPage()
        {
            InitializeComponent();
        }
    }
}
