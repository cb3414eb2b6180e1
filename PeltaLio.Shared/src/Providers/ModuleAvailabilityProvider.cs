/*
 * Keeps availability flags and messages for each module. The list is read from a JSON file in the
 * local application data folder when the provider is built, and written back after each non-empty
 * update. Callers ask either by module or by view model, and a view model's type name maps to one
 * module. The answer pairs the module's flag with its Spanish or default-language message. Because
 * the list is static, each new instance reloads it from disk and replaces what every other
 * instance sees.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Extensions;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.ViewModels;
using PeltaLio.Shared.ViewModels.Accounts;
using PeltaLio.Shared.ViewModels.Alerts;
using PeltaLio.Shared.ViewModels.Cards;
using PeltaLio.Shared.ViewModels.Deposits;
using PeltaLio.Shared.ViewModels.Information;
using PeltaLio.Shared.ViewModels.Payments;
using PeltaLio.Shared.ViewModels.Rewards;
using PeltaLio.Shared.ViewModels.Settings;
using PeltaLio.Shared.ViewModels.Transfers;

namespace PeltaLio.Shared.Providers
{
    public class ModuleAvailabilityProvider : IModuleAvailabilityProvider
    {
        private const string _fileName = "local_module_availability.json";
        private readonly string _filePath;

        /// <summary>
        /// Shared by all instances; each constructor call overwrites it with whatever the file
        /// holds.
        /// </summary>
        private static List<Availablity> _modules;
        private readonly ILanguageProvider _languageProvider;
        private readonly IFileSystemProvider _fileSystemProvider;
        public ModuleAvailabilityProvider(ILanguageProvider languageProvider,
                                          IFileSystemProvider fileSystemProvider)
        {
            _languageProvider = languageProvider;
            _fileSystemProvider = fileSystemProvider;
            _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _fileName);
            _modules = RetrieveFromLocalFileSystem();
        }

        private List<Availablity> RetrieveFromLocalFileSystem()
        {
            // With no file system provider, or no file yet, the list starts empty. Every module
            // lookup then reports unavailable until Update adds entries.
            if (_fileSystemProvider != null && _fileSystemProvider.Exists(_filePath))
            {
                // A file holding JSON null becomes an empty list, and entries whose module is
                // Module.Unknown are dropped.
                return (JsonConvert
                             .DeserializeObject<List<Availablity>>(_fileSystemProvider.ReadAllText(_filePath)) ?? new List<Availablity>())
                             .Where(e => e.Module != Module.Unknown)
                             .ToList();
            }
            else
            {
                return new List<Availablity>();
            }

        }

        public void Update(List<Availablity> modules)
        {
            // A null or empty update changes nothing and leaves the file untouched.
            if (!modules.IsNullOrEmpty())
            {
                foreach (var module in modules)
                {
                    // A module already in the list has its flag and both messages overwritten in
                    // place, while a new module is appended. Modules missing from the update keep
                    // their current values. If the input repeats a module, the first copy is
                    // appended and the second overwrites its fields, so the later values win.
                    if (_modules.Any(m => m.Module == module.Module))
                    {
                        var mod = _modules.First(m => m.Module == module.Module);
                        mod.IsAvailable = module.IsAvailable;
                        mod.Message = module.Message;
                        mod.Message_ES = module.Message_ES;
                    }
                    else
                    {
                        _modules.Add(module);
                    }
                }
                // The whole merged list is rewritten to the file, not only the changed entries.
                StoreInLocalFileSystem(_modules);
            }
        }

        private void StoreInLocalFileSystem(List<Availablity> modules)
        {
            // Without a file system provider, updates live only in memory.
            _fileSystemProvider?.WriteAllText(_filePath, JsonConvert.SerializeObject(modules, Formatting.Indented));
        }

        public AvailabilityStatus IsModuleAvailable(BaseViewModel viewModel)
        {
            // Matching uses the runtime type's simple name. A null view model, or any type not
            // listed, counts as available with an empty message. CashbackAccountsViewModel reports
            // the CashRewards status when that module is available, and falls back to the
            // CashbackRewards status otherwise.
            return viewModel?.GetType().Name switch
            {
                nameof(AccountsViewModel) => IsModuleAvailable(Module.Accounts),
                nameof(BridgeEvvovikViewModel) or nameof(EvvovikViewModel) => IsModuleAvailable(Module.Evvovik),
                nameof(TransferSetupViewModel) or nameof(TransferLandingViewModel) => IsModuleAvailable(Module.Transfers),
                nameof(MakeADepositViewModel) or nameof(ReviewDepositViewModel) or nameof(MakeDepositViewModel) => IsModuleAvailable(Module.MakeADeposit),
                nameof(DepositActivityViewModel) => IsModuleAvailable(Module.DepositActivity),
                nameof(CashbackViewModel) or nameof(CashbackDetailViewModel) or nameof(CashbackSettingsViewModel) => IsModuleAvailable(Module.CashbackRewards),
                nameof(CashRewardsViewModel) => IsModuleAvailable(Module.CashRewards),
                nameof(CashbackAccountsViewModel) => IsModuleAvailable(Module.CashRewards).IsAvailable ? IsModuleAvailable(Module.CashRewards) : IsModuleAvailable(Module.CashbackRewards),
                nameof(RelationshipViewModel) => IsModuleAvailable(Module.RelationshipRewards),
                nameof(RewardsViewModel) => IsModuleAvailable(Module.Rewards),
                nameof(LockItViewModel) => IsModuleAvailable(Module.LockIt),
                nameof(MakeAppointmentPageViewModel) or nameof(MakeAppointmentDialogViewModel) => IsModuleAvailable(Module.Appointments),
                nameof(BillPayViewModel) => IsModuleAvailable(Module.BillPay),
                nameof(AlertsViewModel) => IsModuleAvailable(Module.Alerts),
                nameof(OpenAnAccountViewModel) => IsModuleAvailable(Module.OpenAnAccount),
                nameof(OrderChecksAccountsViewModel) => IsModuleAvailable(Module.OrderChecks),
                nameof(FaqPageViewModel) => IsModuleAvailable(Module.HelpAndSupport),
                nameof(DevicesViewModel) => IsModuleAvailable(Module.Devices),
                nameof(ContactInfoViewModel) => IsModuleAvailable(Module.ContactInfo),
                nameof(BiometricViewModel) => IsModuleAvailable(Module.BiometricID),
                nameof(TapToPayWithVisaViewModel) => IsModuleAvailable(Module.TapToPayWithVisa),
                nameof(CardHubViewModel) => IsModuleAvailable(Module.CardHub),
                nameof(PinReminderViewModel) => IsModuleAvailable(Module.PinReminderV2),
                nameof(LostStolenCardViewModel) => IsModuleAvailable(Module.ReportLostOrStolenCardV2),
                nameof(ActivateCardViewModel) => IsModuleAvailable(Module.ActivateCardV2),
                nameof(ReplaceCardViewModel) => IsModuleAvailable(Module.ReplaceCardV2),
                nameof(AddCheckCardViewModel) => IsModuleAvailable(Module.AddNewCardV2),
                nameof(ContactAndSupportViewModel) => IsModuleAvailable(Module.ContactAndSupport),
                _ => new AvailabilityStatus(string.Empty, true),
            };
        }

        public AvailabilityStatus IsModuleAvailable(Module module)
        {
            var currentModule = _modules?.FirstOrDefault(m => m.Module == module);

            // A module with no entry is unavailable and carries the localized
            // NoModuleAvailabilityError text.
            if (currentModule == null)
                return new AvailabilityStatus(_languageProvider["NoModuleAvailabilityError"], false);

            // Only a culture whose two-letter language is "es" selects Message_ES. The ?? applies
            // only to the default branch, so a null Message becomes an empty string while
            // Message_ES is returned as stored.
            return new AvailabilityStatus(Resources.AppResources.Culture?.TwoLetterISOLanguageName == "es" ? currentModule.Message_ES : currentModule.Message ?? string.Empty, currentModule.IsAvailable);
        }
    }
}
