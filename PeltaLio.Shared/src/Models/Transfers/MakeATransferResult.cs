namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
	/// Make a transfer result.
    /// </summary>
    public class MakeATransferResult : BaseModel
    {
		/// <summary>
		/// Gets or sets the amount.
		/// </summary>
		/// <value>The amount.</value>
        public string Amount { get; set; }

		/// <summary>
		/// Gets or sets the currency code.
		/// </summary>
		/// <value>The currency code.</value>
        public string CurrencyCode { get; set; }

		/// <summary>
		/// Gets or sets the currency symbol.
		/// </summary>
		/// <value>The currency symbol.</value>
        public string CurrencySymbol { get; set; }

		/// <summary>
		/// Gets or sets the error code.
		/// </summary>
		/// <value>The error code.</value>
        public string ErrorCode { get; set; }

		/// <summary>
		/// Gets or sets the from account company id.
		/// </summary>
		/// <value>The from account company id.</value>
        public string FromAccountCompanyId { get; set; }

		/// <summary>
		/// Gets or sets the type of the from account.
		/// </summary>
		/// <value>The type of the from account.</value>
        public string FromAccountType { get; set; }

		/// <summary>
		/// Gets or sets the next date.
		/// </summary>
		/// <value>The next date.</value>
        public string NextDate { get; set; }

		/// <summary>
		/// Gets or sets the to account company id.
		/// </summary>
		/// <value>The to account company id.</value>
        public string ToAccountCompanyId { get; set; }

		/// <summary>
		/// Gets or sets the type of the to account.
		/// </summary>
		/// <value>The type of the to account.</value>
        public string ToAccountType { get; set; }

		/// <summary>
		/// Gets or sets the trans identifier.
		/// </summary>
		/// <value>The trans identifier.</value>
        public string TransId { get; set; }
    }
}
