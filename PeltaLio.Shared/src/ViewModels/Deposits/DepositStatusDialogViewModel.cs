/*
 * Holds the fee text for a deposit status dialog. InitializeAsync stores the parameter in FeeInfo
 * when it is a string, leaves FeeInfo unchanged for null or any other type, and always completes
 * with a null Alert.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class DepositStatusDialogViewModel : BaseViewModel
    {
        public DepositStatusDialogViewModel(ISession session) : base(session)
        { }

        private string _feeInfo;
        public string FeeInfo
        {
            get => _feeInfo;
            set => SetProperty(ref _feeInfo, value);
        }

        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            if (parameter is string fee)
            {
                FeeInfo = fee;
            }

            return await Task.FromResult<Alert>(null);
        }
    }
}
