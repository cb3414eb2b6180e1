
namespace PeltaLio.Shared.Views.Deposits
{
    public partial class ReviewDepositPage : BasePage
    {
        /// <summary>
        /// Review page; its labels and buttons bind to the review view model.
        /// </summary>
        public ReviewDepositPage() 
        {
            InitializeComponent();
        }
    }
}
