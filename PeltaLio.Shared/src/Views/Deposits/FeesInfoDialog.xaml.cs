
/*
 * Fees info dialog that loads its XAML, then replaces Content with Inject(Content, null).
 */
namespace PeltaLio.Shared.Views.Deposits
{
    public partial class FeesInfoDialog : BaseDialog
    {
        public FeesInfoDialog() 
        {
            InitializeComponent();
            Content = Inject(Content, null);
        }
    }
}
