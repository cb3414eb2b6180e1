/*
 * Backs the disclosure dialog that InvestmentAccountViewModel displays; its only command opens a
 * fixed web address through the navigation provider, and it holds no other state.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using PeltaLio.Shared.Providers;

namespace PeltaLio.Shared.ViewModels.Accounts
{
    public class CeteraDisclosureDrawerViewModel : BaseViewModel
    {
        INavigationProvider _navigationProvider;
        public CeteraDisclosureDrawerViewModel(INavigationProvider navigationProvider, ISession session) : base(session)
        {
            _navigationProvider = navigationProvider;
            LinkCommand = CreateCommandAsync(NavigateToFinra, false);
        }

        public ICommand LinkCommand { get; private set; }

        async Task NavigateToFinra() => await _navigationProvider.OpenUri("https://www.finra.org");
    }
}
