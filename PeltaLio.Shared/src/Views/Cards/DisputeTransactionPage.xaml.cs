/*
 * Adds no logic beyond loading its XAML layout in the constructor.
 */
using Autofac;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class DisputeTransactionPage : BasePage
    {
        public DisputeTransactionPage()
        {
            InitializeComponent();
        }
    }
}
