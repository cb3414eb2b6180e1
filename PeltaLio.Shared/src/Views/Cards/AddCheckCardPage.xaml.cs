
/*
 * Code-behind for the add check card page; the constructor only loads its XAML.
 */
namespace PeltaLio.Shared.Views.Cards
{
    public partial class AddCheckCardPage : BasePage
    {
        public AddCheckCardPage() 
        {
            InitializeComponent();
        }
    }
}
