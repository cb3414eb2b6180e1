
/*
 * Code-behind for the card activation page; the constructor only loads its XAML.
 */
namespace PeltaLio.Shared.Views.Cards
{
    public partial class ActivateCardPage : BasePage
    {
        public ActivateCardPage() 
        {
            InitializeComponent();
        }
    }
}
