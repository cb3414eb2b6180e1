using System.Runtime.CompilerServices;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace PeltaLio.Droid.Renderers
{
    /// <summary>
    /// Keeps the stock ImageButton rendering; only the constructor is supplied.
    /// </summary>
    public class CustomIconButtonRenderer : ImageButtonRenderer
    {
        #region Constructors

        public CustomIconButtonRenderer(Context context) : base(context)
        {
        }

        #endregion
    }
}
