using PeltaLio.Shared.ViewModels;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt offer view model used for displaying information about a single TermIt offer.
    /// </summary>
    public class TermItTransactionViewModel : BaseViewModel
    {
        private bool _showMoreTitle;
        private bool _isSelected;
        private string _transactionADA;

        /// <summary>
        /// The session is optional so rows can be built with an object initializer.
        /// </summary>
        public TermItTransactionViewModel(ISession session = null) : base(session)
        {
        }

        /// <summary>
        /// Transaction ID of the selected transaction.
        /// </summary>
        public string TransactionId { get; set; }

        /// <summary>
        /// Account number of the transaction.
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// Transaction date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Transaction Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Total Purchase Amout for Transaction
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Transaction Accessibility Description
        /// </summary>
        public string TransactionADA
        {
            get { return _transactionADA; }
            set { SetProperty(ref _transactionADA, value); }
        }

        /// <summary>
        /// Indicates when to show the 'Show More' title in the transaction list
        /// </summary>
        public bool ShowMoreTitle
        {
            get { return _showMoreTitle; }
            set { SetProperty(ref _showMoreTitle, value); }
        }

        /// <summary>
        /// Indicates wether transaction is selected (IsChecked)
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        /// <summary>
        /// Read into the spoken description of the row.
        /// </summary>
        public string CardNo { get; set; }
    }
}
