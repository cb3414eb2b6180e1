/*
 * Entry control that hands its XAML-built input and container to the base entry and checks
 * month-year text by length.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PeltaLio.Shared.CustomControls
{
    public partial class MonthYearEntry : BaseEntry
    {
        public MonthYearEntry()
        {
            InitializeComponent();
            Input = DateEntry;
            Container = container;
        }

        public bool ValidateMonthYear(object s)
        {
            if (s == null) return false;
            // Only the character count matters, so "1224" passes while "12/24" fails.
            return s.ToString().Length == 4;
        }
    }
}
