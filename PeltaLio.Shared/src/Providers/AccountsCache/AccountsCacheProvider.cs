/*
 * Keeps an account list in the session and hands it back, calling the accounts service when
 * nothing is cached. SetAccountsCache writes the session only when the AccountCacheEnabled setting
 * reads true. Otherwise, or if reading the setting fails, it clears the cache.
 * GetAccountsCacheAsync returns the cached list when it has entries and otherwise fetches all
 * available accounts using the device details.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Exceptions;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.AccountsCache
{
    public class AccountsCacheProvider : IAccountsCacheProvider
    {
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ISession _session;
        private readonly IAccountsService _accountsService;
        private readonly IAppSettingsProvider _appSettingsProvider;

        public AccountsCacheProvider(IDeviceInfoProvider deviceInfoProvider, ISession session, IAccountsService accountsService, IAppSettingsProvider appSettingsProvider)
        {
            _deviceInfoProvider = deviceInfoProvider;
            _session = session;
            _accountsService = accountsService;
            _appSettingsProvider = appSettingsProvider;
        }

        /// <summary>
        /// bool.Parse accepts only "true" or "false", ignoring case and surrounding whitespace. A
        /// null or other value throws; the error is logged and the cache is cleared instead of
        /// keeping the old list.
        /// </summary>
        public void SetAccountsCache(List<Account> accounts)
        {
            try
            {
                _session.AccountsCache = bool.Parse(_appSettingsProvider.GetSetting<string>(AppSettingName.AccountCacheEnabled)) ? accounts : null;
            }
            catch (Exception ex)
            {
                CrashLogger.TrackError(ex, null);
                _session.AccountsCache = null;
            }
        }

        /// <summary>
        /// An empty cached list counts as no cache. The fetched list is returned but not written to
        /// the session, so every call fetches again until SetAccountsCache stores a non-empty list.
        /// </summary>
        public async Task<List<Account>> GetAccountsCacheAsync()
        {
            if (_session.AccountsCache == null || _session.AccountsCache.Count == 0)
            {
                var response = await _accountsService.GetAccounts(
                    AccountsFilter.AllAvailable,
                    _deviceInfoProvider.AppVersion,
                    _deviceInfoProvider.AppId,
                    _deviceInfoProvider.Channel,
                    _deviceInfoProvider.DeviceCategory,
                    _deviceInfoProvider.DeviceType);

                // A null, failed or empty response becomes a ServiceException that this method
                // passes on to the caller.
                if (response == null || !response.IsSuccessful || response.Accounts == null || response.Accounts.Count == 0)
                {
                    throw new ServiceException("Accounts are not available.");
                }
                return response.Accounts;
            }
            else
            {
                return _session.AccountsCache;
            }
        }
    }
}
