namespace PeltaLio.Shared.ViewModels.Information
{
    using PeltaLio.Shared.Providers;

    /// <summary>
    /// Faq view model class for app dialog.
    /// </summary>
    public class FaqDialogViewModel : FaqViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FaqDialogViewModel"/> class.
        /// </summary>
        /// <param name="navigator">Navigation provider.</param>
        /// <param name="session">session.</param>
        public FaqDialogViewModel(INavigationProvider navigator, ISession session)
            : base(navigator, session)
        {
        }
    }
}
