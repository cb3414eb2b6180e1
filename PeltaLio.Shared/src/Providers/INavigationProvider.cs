/*
 * Navigation contract keyed by view model types. It covers pushing, navigating, setting root
 * pages, dialogs, modal pages, back-stack trimming, external links and deposit entry. Most
 * navigation methods report success as a Task<bool>, and the current and previous view models and
 * the top page are exposed for callers.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.ViewModels;
using System;
using System.Threading.Tasks;
using Syvaren;
using Xamarin.Forms;

namespace PeltaLio.Shared.Providers
{
    public interface INavigationProvider
    {
        /// <summary>
        /// NavigationStarted and NavigationInitiated take handlers that return a Task, while
        /// NavigationCompleted uses a plain EventHandler.
        /// </summary>
        event Func<bool, Task> NavigationStarted;

        event EventHandler NavigationCompleted;

        event Func<bool, Task> NavigationInitiated;

        BaseViewModel PreviousPageViewModel { get; }

        bool HasOpenDialog { get; }

        BaseViewModel CurrentViewModel { get; set; }

        Page TopPage { get; set; }

        bool IsToRootPage { get; set; }

        /// <summary>
        /// The PushToAsync overloads accept an optional callback action, which the NavigateToAsync
        /// overloads do not.
        /// </summary>
        Task<bool> PushToAsync<TViewModel>(System.Action callBackAction = null)
            where TViewModel : BaseViewModel;

        Task<bool> PushToAsync<TViewModel, TParameter>(TParameter parameter, System.Action callBackAction = null)
            where TViewModel : BaseViewModel;

        Task<bool> DisplayTab<TViewModel, TView, TParameter>(TView viewPage, TParameter parameter)
            where TViewModel : BaseViewModel;

        Task<bool> NavigateToAsync<TViewModel>()
            where TViewModel : BaseViewModel;

        Task<bool> NavigateToAsync(Type viewModelType);

        Task<bool> NavigateToAsync<TViewModel, TParameter>(TParameter parameter)
            where TViewModel : BaseViewModel;

        Task RemoveLastFromBackStackAsync();

        Task RemoveBackStackAsync();

        /// <summary>
        /// isDetailOnly defaults to false on both SetRootPage overloads.
        /// </summary>
        Task<bool> SetRootPage<TViewModel>(bool isDetailOnly = false)
            where TViewModel : BaseViewModel;

        Task<bool> SetRootPage<TViewModel, TParameter>(TParameter parameter, bool isDetailOnly = false)
            where TViewModel : BaseViewModel;

        /// <summary>
        /// Dialog methods return the dialog's view model. The overloads add an async callback that
        /// receives an object, and optionally a parameter.
        /// </summary>
        Task<TViewModel> DisplayDialog<TViewModel>()
            where TViewModel : BaseViewModel;

        Task<TViewModel> DisplayDialog<TViewModel>(Func<object, Task> callBackAsync)
            where TViewModel : BaseViewModel;

        Task<TViewModel> DisplayDialog<TViewModel, ParamType>(Func<object, Task> callBackAsync, ParamType param)
            where TViewModel : BaseViewModel;

        /// <summary>
        /// Both arguments are optional: bindingContext defaults to default(TParameter), and
        /// previousPage defaults to null.
        /// </summary>
        Task CloseDialog<TParameter>(TParameter bindingContext = default, string previousPage = null);

        Task CloseDialogs();

        /// <summary>
        /// showExitNotice defaults to false, and the titles default to null.
        /// </summary>
        Task OpenUri(string uri, bool showExitNotice = false, string title = null, string remainTitle = null);

        Task OpenInAppBrowser(WebViewSource param, bool showExtras = true);

        Task NavigateToBrowserFromMenu(Module module, string url);

        bool CanNavigateToModule(Module module);

        void DisposeNavStack();

        Task<bool> OpenModalPage<TViewModel, TParameter>(TParameter parameter)
            where TViewModel : BaseViewModel;

        Task<bool> CloseModalPage();

        Task<bool> CloseModalStack();

        bool IsModalPageOpen<TViewModel>()
            where TViewModel : BaseViewModel;

        Page GetModalPage<TViewModel>()
            where TViewModel : BaseViewModel;

        /// <summary>
        /// rootPage is required, while the AuthenticationError callback and the parameter are
        /// optional.
        /// </summary>
        Task NavigateToMakeDeposit(bool rootPage, Action<AuthenticationError> errorCallback = null, object parameter = null);
    }
}
