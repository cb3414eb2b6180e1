/*
 * Entry control whose constructor hands its XAML-defined input and container to BaseEntry, and
 * which adds a card-number length check.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace PeltaLio.Shared.CustomControls
{
    public partial class CardNumberEntry : BaseEntry
    {
        public CardNumberEntry()
        {
            InitializeComponent();

            Input = NumberEntry;
            
            Container = container;
        }

        /// <summary>
        /// Counts every character of the string form, so "1234 5678 1234 5678" fails while
        /// "1234567812345678" passes.
        /// </summary>
        public bool ValidateDigitCount(object s)
        {
            if (s == null)
            {
                return false;
            }

            return (s.ToString()).Length == 16;
        }
    }
}
