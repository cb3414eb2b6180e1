using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    /// <summary>
    /// A LinkButton subclass with no added members; its constructor does nothing.
    /// </summary>
    public class GooglePaymentButton: LinkButton
    {
        #region Constructors

        public GooglePaymentButton()
        {
           
        }


        #endregion
    }
}
