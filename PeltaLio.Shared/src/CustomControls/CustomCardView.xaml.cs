/*
 * A card layout defined in XAML on CustomStackLayout, with no added logic.
 */
namespace PeltaLio.Shared.CustomControls
{
    public partial class CustomCardView : CustomStackLayout
    {
        public CustomCardView()
        {
            InitializeComponent();
        }
    }
}
