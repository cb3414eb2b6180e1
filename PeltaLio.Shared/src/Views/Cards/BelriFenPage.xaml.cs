
/*
 * Code-behind for BelriFenPage; the constructor only loads its XAML layout.
 */
namespace PeltaLio.Shared.Views.Cards
{
    public partial class BelriFenPage : BasePage
    {
        public BelriFenPage() 
        {
            InitializeComponent();
        }
    }
}
