/*
 * Obvetra engagement contract. It starts with a token, can stop with optional data clearing or
 * revert that stop, sets custom parameters singly or as a dictionary, and toggles interception.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Obvetra
{
    public interface IObvetraProvider
    {
        /// <summary>
        /// Takes a string token, the same type that IObvetraTokenProvider.GetToken yields.
        /// </summary>
        Task Init(string token);

        /// <summary>
        /// clearData chooses whether the stop also clears stored data.
        /// </summary>
        void Stop(bool clearData);

        void RevertStop();

        void SetCustomParameter(string key, object value);

        void SetCustomParameter(Dictionary<string,object> values);

        void DisableIntercept();

        void EnableIntercept();

        Task CloseEngagement();

        Task UpdateCustomLocale(string locale);

        Task ShowForm(string formId);
    }

    /// <summary>
    /// Separate contract that supplies the token Init consumes.
    /// </summary>
    public interface IObvetraTokenProvider
    {
        Task<string> GetToken();
    }
}
