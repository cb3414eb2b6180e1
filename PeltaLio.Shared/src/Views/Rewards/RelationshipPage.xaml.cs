/*
 * Code-behind for the relationship page; its constructor only loads the XAML view.
 */
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Rewards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RelationshipPage : BasePage
    {
        public RelationshipPage()
        {
            InitializeComponent();
        }
    }
}
