/*
 * Adds no logic beyond loading its XAML layout in the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.Views.Cards
{
    public partial class PinReminderPage : BasePage
    {
        public PinReminderPage()
        {
            InitializeComponent();
        }
    }
}
