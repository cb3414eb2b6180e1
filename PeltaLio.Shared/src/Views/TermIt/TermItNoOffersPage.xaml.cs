/*
 * Page built on BasePage whose code only loads its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{
    public partial class TermItNoOffersPage : BasePage
    {
        #region contructors
        public TermItNoOffersPage()
        {
            InitializeComponent();
        }
        #endregion
    }
}
