using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using System.Threading.Tasks;
using System.Windows.Input;
using static PeltaLio.Shared.ViewModels.TermIt.TermItViewPlansViewModel;

namespace PeltaLio.Shared.ViewModels.TermIt
{
    /// <summary>
    /// TermIt NickName Page View Model
    /// </summary>
    /// <seealso cref="BaseViewModel" />
    public class TermItNickNameViewModel : BaseViewModel
    {

        private readonly INavigationProvider _navigationProvider;
        private readonly ILanguageProvider _languageProvider;
        private readonly ITermItService _termItService;
        private string _planName;
        private string _name;
        private string _updatedNickName;
        private string _planId;
        private string _nameADA;

        /// <summary>
        /// Initializes a new instance of the <see cref="TermItNickNameViewModel" /> class.
        /// </summary>
        /// <param name="languageProvider">The language provider.</param>
        /// <param name="navigationProvider">The navigation provider.</param>
        /// <param name="termItService">The term it service.</param>
        /// <param name="session">The session.</param>
        public TermItNickNameViewModel(ILanguageProvider languageProvider, INavigationProvider navigationProvider, ITermItService termItService, ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            _navigationProvider = navigationProvider;
            _termItService = termItService;
            TermItCancelCommand = CreateCommandAsync(Cancel, true);
            TermItSaveCommand = CreateCommandAsync(Save, true);
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get { return _name; }
            set { SetProperty(ref _name, value, "Name"); }
        }

        /// <summary>
        /// Gets or sets the update nick name.
        /// </summary>
        /// <value>
        /// The update nick name.
        /// </value>
        public string UpdateNickName
        {
            get { return _updatedNickName; }
            set { SetProperty(ref _updatedNickName, value, "UpdateNickName"); }
        }


        /// <summary>
        /// Gets or sets the name of the plan.
        /// </summary>
        /// <value>
        /// The name of the plan.
        /// </value>
        public string PlanName
        {
            get { return _planName; }
            set { SetProperty(ref _planName, value, "PlanName"); }
        }

        /// <summary>
        /// Gets or sets the plan identifier.
        /// </summary>
        /// <value>
        /// The plan identifier.
        /// </value>
        public string PlanId
        {
            get { return _planId; }
            set { SetProperty(ref _planId, value, "PlanId"); }
        }

        /// <summary>
        /// Gets or sets the name ada.
        /// </summary>
        public string NameADA { get { return _nameADA; } set { SetProperty(ref _nameADA, value, "NameADA"); } }

        /// <summary>
        /// Gets or sets the account alias identifier.
        /// </summary>
        /// <value>
        /// The account alias identifier.
        /// </value>
        public string AccountAliasId { get; set; }

        /// <summary>
        /// TermIt NickName page cancel command.
        /// </summary>
        public ICommand TermItCancelCommand { get; private set; }

        /// <summary>
        /// TermIt NickName page save command
        /// </summary>
        public ICommand TermItSaveCommand { get; private set; }



        /// <summary>
        /// Initializes the async.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        public async override Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);
            // When the parameter is not an ActivePlanGroup, all fields stay null and Save then
            // skips the update and only closes the dialog.
            if (parameter is ActivePlanGroup plan)
            {
                Name = plan.NickName;
                // Name is the editable field and UpdateNickName keeps the starting value, so Save
                // can tell whether the user changed it.
                UpdateNickName = plan.NickName;
                PlanName = plan.Name;
                PlanId = plan.PlanId;
                AccountAliasId = plan.AccountAliasId;
            }
            // With no parameter, PlanName and Name are null and format to empty text, giving a
            // label that starts with ". . ".
            NameADA = string.Format("{0}. {1}. {2}", PlanName, Name, _languageProvider["TermIt_PlanDetails_EditNickName_SecondaryLabel"]); 
            return await Task.FromResult((Alert)null);
        }

        /// <summary>
        /// Handles NickName Popup
        /// </summary>
        /// <returns></returns>
        private async Task Cancel()
        {
            await _navigationProvider.CloseDialog(this, null);
        }

        /// <summary>
        /// Updates the Term It Nickname
        /// </summary>
        /// <returns></returns>
        private async Task Save()
        {
            // A null on either side skips the service call, but the dialog still closes.
            if ((Name != null) && (UpdateNickName != null))
            {
                Name = Name.Trim();
                UpdateNickName = UpdateNickName.Trim();
                // Both values are trimmed first so a change made only of outer spaces counts as no
                // change; the comparison is case-sensitive.
                if (!Name.Equals(UpdateNickName))
                {
                    // A cleared nickname is sent as a single space rather than an empty string.
                    var finalNickName = string.IsNullOrEmpty(Name) ? " " : Name;
                    var result = new PlanNickNameResult();
                    // Failures are reported by InvokeMethod with the shared error text; the dialog
                    // still closes afterwards.
                    await InvokeMethod(async () => result = await _termItService.UpdatePlanNickName(AccountAliasId, PlanId, new Services.Mulesoft.ServiceObjects.Request.TermIt.PlanNickNameRequest(finalNickName)), _languageProvider["TermIt_ExceptionPath_Error"], false, true);
                    // result stays the new instance created above if the call throws, so its
                    // IsSuccessful value decides whether UpdateNickName is updated.
                    if (result.IsSuccessful)
                    {
                        // On success UpdateNickName takes the sent value, which is a single space
                        // when the name was cleared.
                        UpdateNickName = finalNickName;
                    }
                }
            }
            // The dialog closes with a null result on every path, so callers cannot learn from it
            // whether the rename succeeded.
            await _navigationProvider.CloseDialog(this, null);
        }
    }
}
