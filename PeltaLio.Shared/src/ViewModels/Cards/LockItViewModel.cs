/*
 * Drives a card-controls screen in which a card's all-transactions, online, in-store and ATM lock
 * controls are shown, toggled, confirmed and saved. InitializeAsync takes a Card, builds its
 * display and accessibility text and works out whether any control is locked. Each toggle raises a
 * confirmation Alert. Confirming runs SaveChanges, which aligns the all-transactions control with
 * the other three, sends every control to the card service, writes the returned states back and
 * fires analytics and background reports. Cancelling restores each control's IsLockedOrg value.
 * SelectedCard is assigned only in InitializeAsync, and the toggle paths read it without a null
 * check, so InitializeAsync must first receive a Card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.ViewModels.Alerts;

namespace PeltaLio.Shared.ViewModels.Cards
{
    public class LockItViewModel : BaseViewModel
    {
        /// <summary>
        /// These names are compared against target.Name?.ToString() in GetLockItEventType, so they
        /// must match the string form of each control's Name exactly.
        /// </summary>
        const string AllTransactions = "AllTransactions";
        const string AtmTransactions = "AtmTransactions";
        const string InStorePurchases = "InStorePurchases";
        const string OnlinePurchases = "OnlinePurchases";

        private readonly ILanguageProvider _languageProvider;
        private readonly ICardService _cardService;
        private readonly INavigationProvider _navigationProvider;
        private readonly IReportingService _reportingService;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;

        public LockItViewModel(ILanguageProvider languageProvider, INavigationProvider navigationProvider, ICardService cardService, IReportingService reportingService, IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider, ISession session) : base(session)
        {
            _languageProvider = languageProvider;
            PageTitle = _languageProvider["LockItPageTitle"];

            _cardService = cardService;
            _navigationProvider = navigationProvider;
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            // OnBackToPageLoad is passed as the return callback, so the controls page view is
            // tracked again when the user comes back from the alerts page.
            ManageAlertsCommand = CreateCommandAsync(() => _navigationProvider.PushToAsync<AlertsViewModel, NotificationCenterDeepLink>(NotificationCenterDeepLink.LockIt, OnBackToPageLoad), true);
            // Both toggle commands reach the same confirmation path. The second argument tells
            // SaveChanges whether to copy the all-transactions state onto the online, in-store and
            // ATM controls before saving.
            UpdateBlockedSettingsCommand = this.CreateRelayCommand<bool>(isOn => UpdateBlockedSettings(isOn, false), true);
            UpdateAllBlockedSettingsCommand = this.CreateRelayCommand<bool>(isOn => UpdateBlockedSettings(isOn, true), true);
            LearnMoreAboutControlsCommand = CreateCommandAsync(GoToLearnMore, true);
        }

        public ICommand ManageAlertsCommand { get; private set; }

        public ICommand UpdateBlockedSettingsCommand { get; private set; }

        public ICommand UpdateAllBlockedSettingsCommand { get; private set; }

        public ICommand LearnMoreAboutControlsCommand { get; private set; }

        /// <summary>
        /// Set to false when a fetch starts and to true only once it finishes. If the service
        /// throws ServiceException or ServiceUnavailableException, it stays false.
        /// </summary>
        private bool _isBlockedTransactionsLoaded;
        public bool IsBlockedTransactionsLoaded
        {
            get => _isBlockedTransactionsLoaded;
            set => SetProperty(ref _isBlockedTransactionsLoaded, value);
        }

        /// <summary>
        /// Reset to true at the start of every fetch and set to false only when at least one
        /// blocked transaction comes back.
        /// </summary>
        private bool _isBlockedTransactionsEmpty;
        public bool IsBlockedTransactionsEmpty
        {
            get => _isBlockedTransactionsEmpty;
            set => SetProperty(ref _isBlockedTransactionsEmpty, value);
        }
        private string _displayText;
        public string DisplayText
        {
            get => _displayText;
            set => SetProperty(ref _displayText, value);
        }

        private List<BlockedTransactionsGroup> _blockedTransactions;
        public List<BlockedTransactionsGroup> BlockedTransactions
        {
            get => _blockedTransactions;
            set => SetProperty(ref _blockedTransactions, value);
        }

        private Card _selectedCard;
        public Card SelectedCard
        {
            get => _selectedCard;
            set => SetProperty(ref _selectedCard, value);
        }

        /// <summary>
        /// SaveChanges sets this to the same object as SelectedCard, and LockItControlsToolComplete
        /// reads lock states through it after the service response has been written into that
        /// object.
        /// </summary>
        private Card _currentCard;
        public Card CurrentCard
        {
            get => _currentCard;
            set => SetProperty(ref _currentCard, value);
        }

        /// <summary>
        /// Set only by UpdateCardLockStatus, to the localized "one or more locked" text or the
        /// "none locked" text.
        /// </summary>
        private string _controlStatusDescription;
        public string ControlStatusDescription
        {
            get => _controlStatusDescription;
            set => SetProperty(ref _controlStatusDescription, value);
        }

        /// <summary>
        /// Error cards return an Alert straight away, without setting SelectedCard and without page
        /// analytics. A parameter that is not a Card skips card setup, and only the page view is
        /// tracked.
        /// </summary>
        public override async Task<Alert> InitializeAsync(object parameter)
        {
            await base.InitializeAsync(parameter);

            if (parameter is Card card)
            {
                if (card.Error == LockItError.Generic)
                {
                    return await Task.FromResult(new Alert
                    {
                        Title = _languageProvider["Error_Title"],
                        Message = _languageProvider["CardSelectionGenericError"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    });
                }

                if (card.Error == LockItError.MaxCreditCards)
                {
                    return await Task.FromResult(new Alert
                    {
                        Title = _languageProvider["MaxCardLimit"],
                        Message = _languageProvider["LockItMaxCardsError"],
                        AcceptButtonText = _languageProvider["Error_ButtonText_Ok"]
                    });
                }

                // DisplayText is rebuilt only when it is empty or lacks the localized card word.
                // For example, NumberMasked "**** **** 1234" has its last '*' at index 8, so
                // Substring gives "* 1234", removing spaces gives "*1234", and the text becomes
                // "<CardText> *1234". With no '*', Math.Max turns -1 into 0 and the whole masked
                // number is used, with spaces removed.
                if (string.IsNullOrEmpty(card.DisplayText) || !card.DisplayText.Contains(_languageProvider["CardText"]))
                {
                    if (!string.IsNullOrEmpty(card.NumberMasked))
                    {
                        var lastIndex = card.NumberMasked.LastIndexOf('*');
                        card.DisplayText = _languageProvider["CardText"] + " " + card.NumberMasked.Substring(Math.Max(lastIndex, 0)).Replace(" ", string.Empty);
                    }
                }

                DisplayText = card.DisplayText;
                SelectedCard = card;

                // The accessibility strings use the IsLocked value the card arrived with, because
                // UpdateCardLockStatus recomputes IsLocked only afterwards.
                SelectedCard.CardStatusAda = SelectedCard.IsLocked ? _languageProvider["Locked"] : string.Empty;
                SelectedCard.CardAda = $"{SelectedCard.Nickname}. {_languageProvider["CardNumber"]}. {SelectedCard.DisplayText} . {SelectedCard.CardStatusAda}. {_languageProvider["AdaButton"]}";

                UpdateCardLockStatus();
            }

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|lockit controls", "lockit", "lockit", null);

            return await Task.FromResult(default(Alert));
        }

        /// <summary>
        /// Clears earlier results first, so the view can show a loading state. Service errors of
        /// the two caught types end the method quietly, while any other exception reaches the
        /// caller.
        /// </summary>
        public async Task ShowBlockedTransactions()
        {
            IsBlockedTransactionsLoaded = false;
            IsBlockedTransactionsEmpty = true;
            BlockedTransactions = null;
            BlockedTransactions blockedTransactions = null;
            ServiceMethod serviceMethod = async () =>
            {
                blockedTransactions = await _cardService.GetBlockedTransactions(_selectedCard.CardNumber);
                return blockedTransactions;
            };

            try
            {
                await InvokeMethod(serviceMethod, string.Empty, false, true);
            }
            catch (Exception e) when (e is ServiceException || e is ServiceUnavailableException)
            {
                return;
            }


            // The null-conditional chain treats a null response, a null list and an empty list the
            // same way, leaving the empty flag true.
            if (blockedTransactions?.Transactions?.Any() ?? false)
            {
                IEnumerable<BlockedTransactionListItem> transactionsWithHeader =
                    blockedTransactions.Transactions.Select(x => new BlockedTransactionListItem(x, x.Date));
                // Items are grouped by GroupKey, each group's header is that key, and groups are
                // sorted newest first. Every header must be a string DateTime.Parse accepts in the
                // current culture, or the sort throws FormatException.
                BlockedTransactions = transactionsWithHeader.GroupBy(p => p.GroupKey,
                    (date, g) => new BlockedTransactionsGroup(g)
                    {
                        GroupHeader = date
                    }).OrderByDescending(x => DateTime.Parse(x.GroupHeader)).ToList();
                IsBlockedTransactionsEmpty = false;
            }

            IsBlockedTransactionsLoaded = true;

            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|lockit blocked transactions", "lockit", "lockit", null);
        }

        /// <summary>
        /// Used as the return callback for pages pushed from here, so coming back counts as a new
        /// view of the controls page.
        /// </summary>
        private void OnBackToPageLoad()
        {
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|lockit controls", "lockit", "lockit", null);
        }

        /// <summary>
        /// For ATM-only cards only the ATM control decides the overall lock. Otherwise any one of
        /// the four locks it: for example, only online locked gives IsLocked true and the "one or
        /// more locked" description.
        /// </summary>
        private void UpdateCardLockStatus()
        {
            if (SelectedCard.IsAtmOnly)
            {
                SelectedCard.IsLocked = SelectedCard.AtmTransactionsBlockedControl.IsLocked;
            }
            else
            {
                SelectedCard.IsLocked = SelectedCard.AllTransactionsBlockedControl.IsLocked ||
                                    SelectedCard.InStorePurchasesBlockedControl.IsLocked ||
                                    SelectedCard.OnlinePurchasesBlockedControl.IsLocked ||
                                    SelectedCard.AtmTransactionsBlockedControl.IsLocked;
            }

            ControlStatusDescription = SelectedCard.IsLocked ? _languageProvider["LockItOneOrMoreControlLocked"] : _languageProvider["LockItNoControlLocked"];
        }

        /// <summary>
        /// Nothing is saved here. The controls' IsLocked values already hold the toggled states,
        /// and isOn only chooses the alert message. SaveChanges or the cancel action runs when the
        /// user answers.
        /// </summary>
        private void UpdateBlockedSettings(bool isOn, bool allTransactions)
        {
            Alert = new Alert
            {
                Message = isOn ? _languageProvider["LockItBlockTransactions"] : _languageProvider["LockItAllowTransactions"],
                AcceptButtonText = _languageProvider["Alert_Confirm"],
                CancelButtonText = _languageProvider["Alert_Cancel"],
                ResponseAction = () => SaveChanges(allTransactions),
                CancelAction = () => {
                    // Cancel puts each control back to its IsLockedOrg baseline, which SetControl
                    // refreshes after every successful save. Non-ATM-only cards dereference all
                    // four controls here, so all four must exist.
                    if (SelectedCard.IsAtmOnly)
                    {
                        SelectedCard.AtmTransactionsBlockedControl.IsLocked = SelectedCard.AtmTransactionsBlockedControl.IsLockedOrg;
                    }
                    else
                    {
                        SelectedCard.AllTransactionsBlockedControl.IsLocked = SelectedCard.AllTransactionsBlockedControl.IsLockedOrg;
                        SelectedCard.InStorePurchasesBlockedControl.IsLocked = SelectedCard.InStorePurchasesBlockedControl.IsLockedOrg;
                        SelectedCard.OnlinePurchasesBlockedControl.IsLocked = SelectedCard.OnlinePurchasesBlockedControl.IsLockedOrg;
                        SelectedCard.AtmTransactionsBlockedControl.IsLocked = SelectedCard.AtmTransactionsBlockedControl.IsLockedOrg;
                    }              
                }
            };

            // Start events fire before the user confirms, one for each control whose Changed flag
            // is set.
            LockItControlsToolStart();
        }

        /// <summary>
        /// The Changed flags and the all-transactions lock are read first, because the alignment
        /// steps below overwrite the IsLocked values these comparisons rely on.
        /// </summary>
        private async Task SaveChanges(bool allTransactions)
        {
            var allTransactionsChanged = SelectedCard.AllTransactionsBlockedControl?.Changed ?? false;
            var atmTransactionsChanged = SelectedCard.AtmTransactionsBlockedControl?.Changed ?? false;
            var onlinePurchasesChanged = SelectedCard.OnlinePurchasesBlockedControl?.Changed ?? false;
            var inStorePurchasesChanged = SelectedCard.InStorePurchasesBlockedControl?.Changed ?? false;
            var allTransactionIsLocked = SelectedCard.AllTransactionsBlockedControl?.IsLocked ?? false;

            CurrentCard = SelectedCard;

            // From the master toggle, its state is copied to the other three controls. For
            // example, switching all transactions on locks online, in-store and ATM.
            if (allTransactions)
            {
                SelectedCard.InStorePurchasesBlockedControl.IsLocked = SelectedCard.AllTransactionsBlockedControl.IsLocked;
                SelectedCard.OnlinePurchasesBlockedControl.IsLocked = SelectedCard.AllTransactionsBlockedControl.IsLocked;
                SelectedCard.AtmTransactionsBlockedControl.IsLocked = SelectedCard.AllTransactionsBlockedControl.IsLocked;
            }

            // The master is then recomputed as the AND of the other three. For example, in-store
            // locked, online unlocked and ATM locked gives false. After the copy above, this
            // reproduces the master's own value. The three controls are dereferenced here without
            // null checks.
            if(SelectedCard.AllTransactionsBlockedControl != null)
                SelectedCard.AllTransactionsBlockedControl.IsLocked = SelectedCard.InStorePurchasesBlockedControl.IsLocked && SelectedCard.OnlinePurchasesBlockedControl.IsLocked && SelectedCard.AtmTransactionsBlockedControl.IsLocked;

            // The list holds the card's own Control objects, and the service call replaces
            // controlList with the response.
            ControlList controlList = GetControlList();
            ServiceMethod serviceMethod = async () =>
            {
                controlList = await _cardService.SetControlsByCardReporting(SelectedCard.CardNumber, SelectedCard.Nickname, controlList.Controls);
                return controlList;
            };
                
            // On a caught service error the method returns with the local edits still in place and
            // IsLockedOrg unchanged, so a later cancel restores the last saved states.
            try
            {
                await InvokeMethod(serviceMethod, _languageProvider["CardSelectionGenericError"], false, true);
            }
            catch (Exception e) when (e is ServiceException || e is ServiceUnavailableException)
            {
                return;
            }

            //Set the LockIt Logs
            LockitControlsRequest logRequest = new LockitControlsRequest
            {
                ExternalId = _deviceInfoProvider.Udid,
                NickName = _deviceInfoProvider.UserAgent,
                CardNumber = SelectedCard.CardNumber,
                Controls = controlList?.Controls?.Select(c => new LockitControl { Name = c.Name.ToString(), Locked = c.IsLocked }).ToList()
            };

            // This JSON log holds the device ID, user agent, card number and returned control
            // states, and it is the payload of every report sent below.
            var data = JsonConvert.SerializeObject(logRequest);

            // A null or empty response counts as a failure: an error alert and one
            // LockItControlFail report. Local lock values are not reverted on this path.
            if (controlList == null || !controlList.Controls.Any())
            {
                Alert = new Alert
                {
                    Title = _languageProvider["Error_Title"],
                    AcceptButtonText = _languageProvider["Error_ButtonText_Ok"],
                    Message = _languageProvider["CardSelectionGenericError"],
                };


               // Task.Run starts the report without awaiting it, so the save flow never waits on
               // reporting, and its errors are not observed here. The rooted flag is sent
               // encrypted as lowercase "true" or "false".
               Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(EventType.LockItControlFail,
                    null, data, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                    _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));
            }
            else
            {
                if (SelectedCard.IsAtmOnly)
                {
                    // The changed argument evaluates to allTransactionsChanged ||
                    // atmTransactionsChanged.
                    SetControl(SelectedCard.AtmTransactionsBlockedControl, controlList, controlList, allTransactionsChanged || (atmTransactionsChanged == true ? atmTransactionsChanged : false));
                }
                else
                {
                    SetControl(SelectedCard.AllTransactionsBlockedControl, controlList, controlList, allTransactionIsLocked.Equals(SelectedCard.AllTransactionsBlockedControl.IsLocked) ? allTransactionsChanged == true ? allTransactionsChanged : false : true);
                    SetControl(SelectedCard.OnlinePurchasesBlockedControl, controlList, controlList, allTransactionsChanged || (onlinePurchasesChanged == true ? onlinePurchasesChanged : false));
                    SetControl(SelectedCard.InStorePurchasesBlockedControl, controlList, controlList, allTransactionsChanged || (inStorePurchasesChanged == true ? inStorePurchasesChanged : false));
                    SetControl(SelectedCard.AtmTransactionsBlockedControl, controlList, controlList, allTransactionsChanged || (atmTransactionsChanged == true ? atmTransactionsChanged : false));
                }

                // Recomputed from the service-returned states, so the card badge and description
                // match what was saved.
                UpdateCardLockStatus();

                // Uses the flags captured before saving, together with the post-save states read
                // through CurrentCard.
                LockItControlsToolComplete(allTransactionsChanged, atmTransactionsChanged, inStorePurchasesChanged, onlinePurchasesChanged);

                // Controls whose EventTypeName is AppLaunch are skipped. SetControl sets
                // EventTypeName only on controls flagged as changed, so an untouched control's
                // event comes from whatever the service returned.
                foreach (Control controlLst in controlList.Controls)
                {
                    if (!controlLst.EventTypeName.ToString().Equals(EventType.AppLaunch.ToString()))
                    {
                        Task.Run(async () => await _reportingService.ReportingServiceMoreInfo(controlLst.EventTypeName,
                            null, data, _deviceInfoProvider.Udid, _deviceInfoProvider.AppVersion,
                            _deviceInfoProvider.DeviceType, _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()), _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion));
                    }
                }
            }
        }

        /// <summary>
        /// Copies the returned lock state by matching Name, and a control missing from the response
        /// makes FirstOrDefault yield null, which fails on dereference. Every caller here passes
        /// the same list for controlList and initControlList, so the event type is written into the
        /// response list.
        /// </summary>
        private void SetControl(Control target, ControlList controlList, ControlList initControlList, bool controlChanged)
        {
            if (target != null)
            {
                target.IsLocked = controlList.Controls.FirstOrDefault(c => c.Name == target.Name).IsLocked;
                // This refreshes the baseline that the cancel action restores, so later cancels
                // roll back to the saved state.
                target.IsLockedOrg = target.IsLocked;
                if (controlChanged)
                {
                    initControlList.Controls.FirstOrDefault(c => c.Name == target.Name).EventTypeName = GetLockItEventType(target, target.IsLocked);
                }
            }
        }

        /// <summary>
        /// Maps a control name and its lock state to a reporting event. For example,
        /// AtmTransactions locked gives LockItATMLocked, and a null or unknown name gives
        /// LockItControlFail.
        /// </summary>
        private EventType GetLockItEventType(Control target, bool isBlocked)
        {
            switch(target.Name?.ToString() ?? "")
            {
                case AllTransactions:
                    return !isBlocked ? EventType.LockItAllUnlocked : EventType.LockItAllLocked;

                case AtmTransactions:
                    return !isBlocked ? EventType.LockItATMUnlocked : EventType.LockItATMLocked;

                case InStorePurchases:
                    return !isBlocked ? EventType.LockItPOSUnlocked : EventType.LockItPOSLocked;

                case OnlinePurchases:
                    return !isBlocked ? EventType.LockItOnlineUnlocked : EventType.LockItOnlineLocked;

                default:
                    return EventType.LockItControlFail;
            }
        }

        /// <summary>
        /// Controls are added in the order all, online, in-store, ATM, and missing ones are
        /// skipped. The list holds references to the card's controls, so later changes to it show
        /// on SelectedCard.
        /// </summary>
        private ControlList GetControlList()
        {
            List<Control> controls = new List<Control>();
            if (SelectedCard.AllTransactionsBlockedControl != null)
            {
                controls.Add(SelectedCard.AllTransactionsBlockedControl);
            }
            if (SelectedCard.OnlinePurchasesBlockedControl != null)
            {
                controls.Add(SelectedCard.OnlinePurchasesBlockedControl);
            }
            if (SelectedCard.InStorePurchasesBlockedControl != null)
            {
                controls.Add(SelectedCard.InStorePurchasesBlockedControl);
            }
            if (SelectedCard.AtmTransactionsBlockedControl != null)
            {
                controls.Add(SelectedCard.AtmTransactionsBlockedControl);
            }

            ControlList controlList = new ControlList
            {
                Controls = controls
            };

            return controlList;
        }

        /// <summary>
        /// The about page view is tracked only after the push completes.
        /// </summary>
        private async Task GoToLearnMore()
        {
            await _navigationProvider.PushToAsync<BelriFenViewModel>(OnBackToPageLoad);
            AnalyticsServiceProvider.TrackStateForPageLoad("mob|services|lockit about", "lockit", "lockit", null);
        }

        /// <summary>
        /// Each control with Changed set sends "toggle on" if it is now locked and "toggle off" if
        /// not, reading the toggled value before the user confirms.
        /// </summary>
        private void LockItControlsToolStart()
        {
            if (SelectedCard.AllTransactionsBlockedControl?.Changed ?? false)
            {
                if (SelectedCard.AllTransactionsBlockedControl.IsLocked)
                {
                    ToolStart("toggle on:lockit controls all transactions");
                }
                else
                {
                    ToolStart("toggle off:lockit controls all transactions");
                }
            }
            if (SelectedCard.OnlinePurchasesBlockedControl?.Changed ?? false)
            {
                if (SelectedCard.OnlinePurchasesBlockedControl.IsLocked)
                {
                    ToolStart("toggle on:lockit controls online purchases");
                }
                else
                {
                    ToolStart("toggle off:lockit controls online purchases");
                }
            }
            if (SelectedCard.InStorePurchasesBlockedControl?.Changed ?? false)
            {
                if (SelectedCard.InStorePurchasesBlockedControl.IsLocked)
                {
                    ToolStart("toggle on:lockit controls in-store purchases");
                }
                else
                {
                    ToolStart("toggle off:lockit controls in-store purchases");
                }
            }
            if (SelectedCard.AtmTransactionsBlockedControl?.Changed ?? false)
            {
                if (SelectedCard.AtmTransactionsBlockedControl.IsLocked)
                {
                    ToolStart("toggle on:lockit controls atm transactions");
                }
                else
                {
                    ToolStart("toggle off:lockit controls atm transactions");
                }
            }
        }

        /// <summary>
        /// Sends a complete event for each control flagged as changed, choosing on or off from the
        /// lock state the service returned.
        /// </summary>
        private void LockItControlsToolComplete(bool allTransactionsChanged, bool atmTransactionsChanged, bool inStorePurchasesChanged, bool onlinePurchasesChanged)
        {
            if (allTransactionsChanged)
            {
                if (CurrentCard.AllTransactionsBlockedControl.IsLocked)
                {
                    ToolComplete("toggle on:lockit controls all transactions");
                }
                else
                {
                    ToolComplete("toggle off:lockit controls all transactions");
                }
            }
            if (onlinePurchasesChanged)
            {
                if (CurrentCard.OnlinePurchasesBlockedControl.IsLocked)
                {
                    ToolComplete("toggle on:lockit controls online purchases");
                }
                else
                {
                    ToolComplete("toggle off:lockit controls online purchases");
                }
            }
            if (inStorePurchasesChanged)
            {
                if (CurrentCard.InStorePurchasesBlockedControl.IsLocked)
                {
                    ToolComplete("toggle on:lockit controls in-store purchases");
                }
                else
                {
                    ToolComplete("toggle off:lockit controls in-store purchases");
                }
            }
            if (atmTransactionsChanged)
            {
                if (CurrentCard.AtmTransactionsBlockedControl.IsLocked)
                {
                    ToolComplete("toggle on:lockit controls atm transactions");
                }
                else
                {
                    ToolComplete("toggle off:lockit controls atm transactions");
                }
            }
        }

        /// <summary>
        /// The "start" action is tracked under the lockit tool name, paired with ToolComplete.
        /// </summary>
        private void ToolStart(string toolStart)
        {
            AnalyticsServiceProvider.TrackActionForToolTrack(toolStart, "start", "lockit");
        }

        /// <summary>
        /// The "complete" action is tracked under the same lockit tool name as ToolStart, so start
        /// and complete events can be matched.
        /// </summary>
        private void ToolComplete(string toolComplete)
        {
            AnalyticsServiceProvider.TrackActionForToolTrack(toolComplete, "complete", "lockit");
        }
    }
}
