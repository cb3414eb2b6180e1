using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth
{
    /// <summary>
    /// Accounts Delete ViewModel
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class AccountsDeleteViewModel : BaseViewModel
    {
        readonly ISession _session;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountsDeleteViewModel"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        public AccountsDeleteViewModel(ISession session) : base(session)
        {
            // Kept alongside the base class, which receives the same session.
            _session = session;
        }
    }
}
