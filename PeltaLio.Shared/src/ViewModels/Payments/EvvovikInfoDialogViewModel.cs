namespace PeltaLio.Shared.ViewModels.Payments
{
    using PeltaLio.Shared.Providers.Analytics;

    /// <summary>
    /// EvvovikInfoDialogViewModel
    /// </summary>
    public class EvvovikInfoDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// EvvovikInfoDialogViewModel constructor
        /// </summary>
        /// <param name="session">This will handle session values</param>
        public EvvovikInfoDialogViewModel(ISession session)
            : base(session)
        {
            // Tracking runs in the constructor, so each new dialog instance records one page-load
            // event.
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|payments|evvovik learn more", "payments", "evvovik");
        }
    }
}
