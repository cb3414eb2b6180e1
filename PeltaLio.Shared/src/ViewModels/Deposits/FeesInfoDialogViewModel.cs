/*
 * Holds the fee text for a fees information dialog. InitializeAsync stores the parameter in
 * FeeInfo only when it is a string, keeps the previous value for null or other types, and always
 * completes with a null Alert.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;

namespace PeltaLio.Shared.ViewModels.Deposits
{
    public class FeesInfoDialogViewModel : BaseViewModel
    {
        public FeesInfoDialogViewModel(ISession session) : base(session)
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
