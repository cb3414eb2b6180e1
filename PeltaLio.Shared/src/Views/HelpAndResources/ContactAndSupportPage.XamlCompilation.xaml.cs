using PeltaLio.Shared.Models;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.HelpAndResources;
using PeltaLio.Shared.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PeltaLio.Shared.Helpers;
using Xamarin.Essentials;
using SkiaSharp.Views.Forms;
using PeltaLio.Shared.CustomControls;
using SkiaSharp;

namespace PeltaLio.Shared.Views.HelpAndResources
{
    public partial class ContactAndSupportPage : BasePage
    {
    }
}
