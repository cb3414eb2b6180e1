/*
 * Represents one holding in an investment account. The Quantity and ValueAtClose setters turn
 * incoming text into display format as they store it, so the getters return formatted text rather
 * than what was set.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class InvestmentPosition
    {
        private string _quantity;
        private string _valueAtClose;

        public string Name { get; set; }

        public string Quantity
        {
            get => _quantity;
            set
            {
                // The TryParse result is ignored, so null or unparseable input is stored as zero,
                // "0.000". Parsing and the N3 format both follow the current culture: "1234.5"
                // becomes "1,234.500" under en-US.
                decimal.TryParse(value, out decimal result);
                _quantity = result.ToString("N3");
            }
        }

        public string ValueAtClose
        {
            get => _valueAtClose;
            set
            {
                // Stored as currency text in the current culture, so "12.5" becomes "$12.50" under
                // en-US. Input that fails to parse is stored as the currency form of zero.
                decimal.TryParse(value, out decimal result);
                _valueAtClose = result.ToString("C");
            }
        }

        public string QuantityAda { get; set; }

        public string ValueAtCloseAda { get; set; }

        public string PositionAda { get; set; }

        public bool IsInvalid { get; set; }
    }
}
