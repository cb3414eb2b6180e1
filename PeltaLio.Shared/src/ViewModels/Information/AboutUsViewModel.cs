namespace PeltaLio.Shared.ViewModels.Information
{
    using System.Windows.Input;
    using PeltaLio.Shared.Providers;

    /// <summary>
    /// AboutUs view model class.
    /// </summary>
    public class AboutUsViewModel : BaseViewModel
    {
        private readonly INavigationProvider _navigationProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutUsViewModel"/> class.
        /// </summary>
        /// <param name="navigationProvider">Navigation provider.</param>
        /// <param name="session">session.</param>
        public AboutUsViewModel(INavigationProvider navigationProvider, ISession session)
            : base(session)
        {
            // The command passes its string parameter straight through as the address, with no
            // format check before opening it.
            ExternalBrowseCommand = CreateRelayCommand<string>(BrowseTo);
            _navigationProvider = navigationProvider;
        }

        /// <summary>
        /// Gets the browse command
        /// </summary>
        public ICommand ExternalBrowseCommand { get; private set; }

        private void BrowseTo(string address)
        {
            _navigationProvider.OpenUri(address);
        }
    }
}
