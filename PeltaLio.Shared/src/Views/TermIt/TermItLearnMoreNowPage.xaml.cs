
/*
 * Code-behind for a BasePage that only loads its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.TermIt
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TermItLearnMoreNowPage : BasePage
	{
		public TermItLearnMoreNowPage ()
		{
			InitializeComponent ();
		}
	}
}
