using System;
using System.Collections;
using System.Threading.Tasks;

namespace Syvaren
{

    /// <summary>
    /// <Task>
    ///     <para>An interface defining the custom UI handling for Syvaren SDK.</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>An interface defining the custom UI handling for Syvaren SDK.</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>An interface defining the custom UI handling for Syvaren SDK.</para>
    /// </Java>
    /// </summary>
    public interface IUIHandler
    {
        void StartActivityIndicator();
        void EndActivityIndicator();
        /// <summary>
        /// Passing null to the handler means no authenticator was chosen; otherwise it is an index
        /// into authenticators.
        /// </summary>
        void SelectAuthenticatorWithOptions(AuthenticatorDescription[] authenticators, PolicyAction actionContext, Action<int?> handler);
        IPasswordAuthSession CreatePasswordAuthSession(string title, string userName);
        IDeviceBiometricsAuthSession CreateDeviceBiometricsAuthSession(string title, string userName);
        /// <summary>
        /// autoExecedTarget may already be one of possibleTargets.
        /// </summary>
        IOtpAuthSession CreateOtpAuthSession(string title, string userName, OtpTarget[] possibleTargets, OtpTarget autoExecedTarget);
        /// <summary>
        /// The formId selects which form the app shows; payload carries its data.
        /// </summary>
        IFormSession CreateFormSessionWithFormId(string formId, IDictionary payload);
        /// <summary>
        /// The handler reports through its bool whether processing succeeded.
        /// </summary>
        void ProcessJsonData(IDictionary data, Action<bool> handler);
        /// <summary>
        /// Returns a Task yet also takes a handler; the app must both complete the task and invoke
        /// the handler.
        /// </summary>
        Task GetInformationResponseWithTitle(string title, string text, string continueText, Action handler);
    }
}
