/*
 * Navigation page renderer for TransparentNavigationPage that reports the status bar height in
 * device-independent units to the page and localizes the toolbar's navigation button description.
 * The constructor writes the height to the main page, or to the detail of a FlyoutDetailPage. Each
 * layout pass that did not change size then checks the last child toolbar.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using AndroidX.AppCompat.Widget;
using PeltaLio.Droid.Renderers;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Providers.Language;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(TransparentNavigationPage), typeof(TransparentNavigationRenderer))]
namespace PeltaLio.Droid.Renderers
{
	public class TransparentNavigationRenderer : NavigationPageRenderer
	{
		public TransparentNavigationRenderer(Context context) : base(context)
		{
			if (Application.Current.MainPage is TransparentNavigationPage mainPage)
			{
				mainPage.StatusBarHeight = getStatusBarHeight();
			}
            else if (Application.Current.MainPage is FlyoutDetailPage flyoutPage)
            {
				var page = flyoutPage.Detail as TransparentNavigationPage;
                page.StatusBarHeight = getStatusBarHeight();
            }
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			base.OnLayout(changed, l, t, r, b);

			// Runs only when the layout did not change, after the base has placed its children.
			if (!changed && ChildCount > 0)
			{
				if (GetChildAt(ChildCount - 1) is Toolbar toolbar)
				{
					if (toolbar.NavigationContentDescription == null)
					{
						// A missing description gets the localized ContentBack text; one that
						// contains "ok" in any case is replaced by ContentMainMenu.
						toolbar.NavigationContentDescription = AppContainer.Resolve<ILanguageProvider>()["ContentBack"];
					}
					else if (toolbar.NavigationContentDescription.Contains("ok", StringComparison.OrdinalIgnoreCase))
					{
						toolbar.NavigationContentDescription = AppContainer.Resolve<ILanguageProvider>()["ContentMainMenu"];
					}
				}
			}
		}

		private int getStatusBarHeight()
		{
            var resources = Resources;

			int resourceId = resources.GetIdentifier("status_bar_height", "dimen", "android");
            int height = resources.GetDimensionPixelSize(resourceId);

			// Pixels are divided by density and 0.5 is added before Convert.ToInt32; for example,
			// 72 px at density 2.75 gives 26.18, then 26.68, then 27.
			return Convert.ToInt32(((height / DeviceDisplay.MainDisplayInfo.Density)) + 0.5);
        }
    }
}
