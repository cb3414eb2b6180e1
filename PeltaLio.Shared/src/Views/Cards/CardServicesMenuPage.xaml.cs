/*
 * Code-behind for a page that only loads its XAML content when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class CardServicesMenuPage : BasePage
    {
        public CardServicesMenuPage()
        {
            InitializeComponent();
        }
    }
}
