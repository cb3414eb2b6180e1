/*
 * Adds no logic of its own beyond loading its XAML layout in the constructor.
 */
using PeltaLio.Shared.Exceptions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class ReplaceCardPage : BasePage
    {
        public ReplaceCardPage()
        {
            InitializeComponent();
        }
    }
}
