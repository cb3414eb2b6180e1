namespace PeltaLio.Shared.ViewModels.Information
{
    using System.Threading.Tasks;
    using System.Windows.Input;
    using PeltaLio.Shared.Providers;

    /// <summary>
    /// Faq view model class for app faq page.
    /// </summary>
    public class FaqViewModel : BaseViewModel
    {
        /// <summary>
        /// Navigation provider instance
        /// </summary>
        private INavigationProvider _navigator;

        /// <summary>
        /// Initializes a new instance of the <see cref="FaqViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="session">session.</param>
        public FaqViewModel(INavigationProvider navigator, ISession session)
            : base(session)
        {
            _navigator = navigator;
            // Close is the only command, used to dismiss this view model when it is shown as a
            // dialog.
            CloseCommand = CreateCommandAsync(Close);
        }

        /// <summary>
        /// Gets close command
        /// </summary>
        public ICommand CloseCommand { get; private set; }

        /// <summary>
        /// Close method.
        /// </summary>
        /// <returns>Task to close.</returns>
        private async Task Close()
        {
            // Passes this instance, typed as the base class, so the navigator closes this view
            // model's own dialog.
            await _navigator.CloseDialog<FaqViewModel>(this);
        }
    }
}
