/*
 * Supplies footer HTML to a page whose binding context is a FicoNoScoreViewModel. On Appearing it
 * records the page width and sets the view model's FooterContent to markup from
 * FicoScoreCommonContent.FooterContentLink. A later size allocation with a different positive
 * width rebuilds that footer. With any other binding context nothing is set.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.ViewModels.Fico;

namespace PeltaLio.Shared.Views.Fico
{
	public partial class FicoNoScorePage : BasePage
	{
        private double _width;
        public FicoNoScorePage ()
		{
			InitializeComponent ();
		}

        public override void Appearing()
        {
            // OnSizeAllocated treats a stored width of zero as "not yet appeared" and skips
            // rebuilding.
            _width = this.Width;

            var vm = BindingContext as FicoNoScoreViewModel;

            if (vm != null)
            {
                vm.FooterContent = new HtmlWebViewSource
                {
                    Html = FicoScoreCommonContent.FooterContentLink()
                };
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Rotating from 375 to 667 passes this check. A repeated 375, or any call before
            // Appearing stored a positive width, does not.
            if (_width > 0 && _width != width && width > 0)
            {
                _width = this.Width;

                var vm = BindingContext as FicoNoScoreViewModel;

                if (vm != null)
                {
                    // An empty source is assigned before the real one, so FooterContent changes
                    // twice and is cleared before the markup returns.
                    vm.FooterContent = new HtmlWebViewSource
                    {
                        Html = null
                    };

                    vm.FooterContent = new HtmlWebViewSource
                    {
                        Html = FicoScoreCommonContent.FooterContentLink()
                    };
                }
            }
        }
    }
}
