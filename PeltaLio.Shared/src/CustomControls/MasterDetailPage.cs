/*
 * Derives from the Xamarin.Forms master-detail page and adds nothing; its constructor is empty.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
	public class MasterDetailPage : Xamarin.Forms.MasterDetailPage
	{
		public MasterDetailPage()
		{
		}
	}
}
