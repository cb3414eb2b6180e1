/*
 * Renders an EvvovikBridgeView on Android by hosting a fragment from the bridge SDK inside a
 * placeholder layout. When an element attaches, the renderer switches the window to resize mode
 * and, on the main thread, creates the placeholder with a generated id. Init then builds the SDK
 * model from the element's Parameters and colors and swaps the bridge fragment into that id.
 * Detaching or disposing restores pan mode and picks a flyout background image that fits the
 * display's proportions.
 */
using System;
using System.ComponentModel;
using Android.Views;
using Android.Content;
using Android.Widget;
using AndroidX.AppCompat.App;
using Com.Quarevo.Dps.Mobile.Sdk.Bridge.Controller;
using Com.Quarevo.Dps.Mobile.Sdk.Bridge.Model;
using Java.Lang;
using PeltaLio.Shared;
using PeltaLio.Shared.CustomControls;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.Payments;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Views;
using PeltaLio.Shared.Views.Payments;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using FlyoutPage = PeltaLio.Shared.CustomControls.FlyoutDetailPage;


[assembly: ExportRenderer(typeof(EvvovikBridgeView), typeof(PeltaLio.Droid.Renderers.EvvovikBridgeViewRenderer))]
namespace PeltaLio.Droid.Renderers
{
    public class EvvovikBridgeViewRenderer : ViewRenderer
    {
        /// <summary>
        /// Placeholder layout that renews the user session whenever a descendant view invalidates,
        /// so content redrawn inside the hosted fragment keeps the session alive.
        /// </summary>
        private class TouchLinearLayout : LinearLayout
        {
            private readonly ISession _session;

            public TouchLinearLayout(Context context) : base(context)
            {
                // Resolved once per layout from the app container, so every renewal goes to the
                // same session instance.
                _session = AppContainer.Resolve<ISession>();
            }

            public override void OnDescendantInvalidated(Android.Views.View child, Android.Views.View target)
            {
                _session.Renew();
                base.OnDescendantInvalidated(child, target);
            }
        }

        /// <summary>
        /// Stays 0 until the placeholder is created on the main thread; Element_PropertyChanged
        /// checks for 0 so that Parameters changes arriving earlier don't target a missing view.
        /// </summary>
        int _placeholderViewId;

        public EvvovikBridgeViewRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Restores the window and background defaults before base disposal, whether or not
        /// disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ResetViewDefaults();
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            // Unhooking the old element stops its Parameters changes from calling Init on this
            // renderer after the swap.
            if (e.OldElement is EvvovikBridgeView oldView)
            {
                oldView.PropertyChanged -= Element_PropertyChanged;
                ResetViewDefaults();
            }

            if (e.NewElement is EvvovikBridgeView newView)
            {
                // attach event handlers
                newView.PropertyChanged += Element_PropertyChanged;

                // Runs right away, before creation of the placeholder is posted to the main
                // thread.
                SetKeyboardModeAndFlyoutImage();

                // Platform code here
                if (Control is null)
                {
                    // have to do this in Device.BeginInvoke to make sure it 
                    // covers the nav bar
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // The generated id is the container that the fragment transaction in Init
                        // replaces.
                        _placeholderViewId = Android.Views.View.GenerateViewId();
                        var ll = new TouchLinearLayout(Context)
                        {
                            Tag = "Layout",
                            Id = _placeholderViewId
                        };
                        SetNativeControl(ll);
                        // Init runs only when Parameters is set and carries no ErrorCode;
                        // otherwise the placeholder stays empty until a later Parameters change
                        // passes the same check.
                        if (newView.Parameters != null)
                        {
                            if (string.IsNullOrEmpty(newView.Parameters?.ErrorCode))
                            {
                                Init(newView.Parameters);
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Each "Parameters" change calls Init again, which replaces the fragment in the
        /// placeholder.
        /// </summary>
        void Element_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the Parameters property matters here; every other property change is ignored.
            if (e.PropertyName.Equals("Parameters"))
            {
                var elem = sender as EvvovikBridgeView;
                if (elem != null && _placeholderViewId != 0 && elem.Parameters != null
                    && string.IsNullOrEmpty(elem.Parameters.ErrorCode))
                {
                    Init(elem.Parameters);
                }
            }
        }

        /// <summary>
        /// Builds the SDK model from parameters and the element's colors, wraps it in a Bridge
        /// bound to the hosting activity and swaps its view into the placeholder. Any exception
        /// thrown while building is reported through the failure log and the console instead of
        /// propagating.
        /// </summary>
        void Init(SynoVoParameters parameters)
        {
            var evvovikParameterService = AppContainer.Resolve<IEvvovikParameterService>();
            try
            {
                var elem = (EvvovikBridgeView) Element;

                // Both colors are sent as hex strings without the alpha channel.
                var uiCustomization = new System.Collections.Generic.Dictionary<string, string> {
                    { "loaderColor", elem.LoaderColor.ToHexWithoutAlpha() },
                    { "bgColor", elem.EvvovikBackgroundColor.ToHexWithoutAlpha() }
                };
                var model = new Evvovik("ExampleBank", parameters.BaseUrl, parameters.InstutionId, "evvovik",
                    parameters.SsoKey, false, uiCustomization,
                    new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IDictionary<string, string>>(),
                    new System.Collections.Generic.Dictionary<string, string>());

                // If the renderer's Context is not an AppCompatActivity this cast throws, and the
                // catch below logs it.
                var controlLayout = (AppCompatActivity) Context;

                var bridge = new Bridge(controlLayout, model);

                // The transaction is queued, so the success log below is written before the
                // fragment is swapped, and errors raised by the commit fall outside this try
                // block.
                Device.BeginInvokeOnMainThread(() =>
                {
                    controlLayout.SupportFragmentManager.BeginTransaction()
                        .Replace(_placeholderViewId, bridge.View())
                        .Commit();
                });

                // Logs MainActivity's foreground flag as a string, such as "True".
                evvovikParameterService.EvvovikEventSuccessfulLog(MainActivity.IsOnForeground.ToString());
            }
            catch (System.Exception ex)
            {
                evvovikParameterService.EvvovikEventFailureLog(ex.Message);

                Console.WriteLine(ex);
            }
        }

        private static void ResetViewDefaults()
        {
            // Restores pan mode, undoing the resize mode set when the element attached.
            MainActivity.Instance?.Window?.SetSoftInputMode(SoftInput.AdjustPan);
            RecalculateAndSetBackgroundImage();
        }

        private static void SetKeyboardModeAndFlyoutImage()
        {
            // Acts only when the main page is a FlyoutPage whose Detail is a
            // TransparentNavigationPage currently showing a FlyoutContentPage; otherwise the
            // window mode and image are left alone.
            if (Application.Current.MainPage is FlyoutPage flyoutPage)
            {
                if (flyoutPage.Detail is TransparentNavigationPage navigationPage)
                {
                    if (navigationPage?.CurrentPage is FlyoutContentPage)
                    {
                        //Disable resize of background image if keyboard is visible
                        MainActivity.Instance?.Window?.SetSoftInputMode(SoftInput.AdjustResize);
                        navigationPage.BackgroundImageSource = "headerbgDrawable";
                    }
                }
            }
        }

        /// <summary>
        /// Picks the flyout background by screen proportions, and only on displays with density
        /// above 2. Example: density 2.75 gives divisor 120. A 1080 x 2160 screen then gives width
        /// ratio 9 and height ratio 18, so headerbg18x9.png. At 1080 x 2220 the height ratio is
        /// 18.5, giving headerbg18_5x9.png. At 1080 x 2400 it is 20, giving headerbg19x9.png.
        /// </summary>
        private static void RecalculateAndSetBackgroundImage()
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;

            var density = mainDisplayInfo.Density;
            if (density > 2)
            {
                // A density above 3 divides by 160; any density in the range (2, 3] divides by
                // 120.
                var divisor = (int) (density > 3 ? 160 : 120);

                if (Application.Current.MainPage is FlyoutPage flyoutPage)
                {
                    // Only the width ratio is rounded, and Math.Round rounds halves to even, so at
                    // divisor 120 widths from 1021 to 1139 all count as 9.
                    var widthRatio = System.Math.Round(mainDisplayInfo.Width / divisor);

                    if (widthRatio.Equals(9d))
                    {
                        // The height ratio is not rounded, so values below 17 match no branch and
                        // leave the background unchanged.
                        var heightRatio = mainDisplayInfo.Height / divisor;

                        // A ratio of exactly 18 takes this branch, not the 18.5 one.
                        if (heightRatio >= 17 && heightRatio <= 18)
                        {
                            flyoutPage.BackgroundImageSource = "headerbg18x9.png";
                            return;
                        }

                        if (heightRatio > 18 && heightRatio < 19)
                        {
                            flyoutPage.BackgroundImageSource = "headerbg18_5x9.png";
                            return;
                        }

                        if (heightRatio >= 19)
                        {
                            flyoutPage.BackgroundImageSource = "headerbg19x9.png";
                        }
                    }
                }
            }
        }
    }
}
