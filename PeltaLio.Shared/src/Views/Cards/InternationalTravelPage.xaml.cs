/*
 * Loads the page's XAML, then passes the Input elements of the TravelBeginDate and TravelEndDate
 * controls to the base page's AddVisualElements.
 */
using System.Collections.Generic;
using PeltaLio.Shared.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
	public partial class InternationalTravelPage : BasePage
	{
		public InternationalTravelPage ()
		{
			InitializeComponent ();
			AddVisualElements(new List<VisualElement>() { TravelBeginDate.Input, TravelEndDate.Input });
		}
	}
}
