/*
 * Code-behind for a page that forwards appearing to its CheckImageViewModel and disposes that
 * model once this page is popped from the navigation stack it was created under.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.ViewModels.Deposits;

namespace PeltaLio.Shared.Views.Deposits
{
    public partial class CheckImagePage : BasePage
    {
        public CheckImagePage()
        {
            InitializeComponent();
            if (CurrentNavigationPage != null)
            {
                CurrentNavigationPage.Popped += CurrentNavigationPage_Popped;
            }
        }

        public override void Appearing()
        {
            if (BindingContext is CheckImageViewModel model)
            {
                model.Appearing();
            }
        }

        /// <summary>
        /// Every pop on the stack raises this, so comparing binding contexts picks out this page's
        /// own pop. Unsubscribing first means the model is disposed at most once from here.
        /// </summary>
        private void CurrentNavigationPage_Popped(object sender, NavigationEventArgs e)
        {
            if (e.Page.BindingContext == BindingContext)
            {
                CurrentNavigationPage.Popped -= CurrentNavigationPage_Popped;
                if (BindingContext is CheckImageViewModel model)
                {
                    model.Dispose();
                }
            }
        }
    }
}
