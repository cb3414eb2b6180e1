/*
 * A FlyoutPage subclass that adds no behavior; its constructor is empty.
 */
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public class FlyoutDetailPage : FlyoutPage
    {
        #region Constructors

        public FlyoutDetailPage()
        {
        }

        #endregion Constructors
    }
}
