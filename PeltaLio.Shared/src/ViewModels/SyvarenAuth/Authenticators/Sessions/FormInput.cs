/*
 * Holds the JSON payload and control request that a form session passes back to the SDK.
 */
using System.Collections;
using Syvaren;

namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public class FormInput : IFormInput
    {
        public IDictionary JsonData { get; set; }
        public FormControlRequest ControlRequest { get; set; }
        public IActionEscapeRequest ActionEscapeRequest { get; set; }

        /// <summary>
        /// Ignores both arguments and returns this same instance, as CreateFormCancellationRequest
        /// does. Such requests carry whatever JsonData and ControlRequest were already set.
        /// </summary>
        public IFormInput CreateEscapeRequestWithActionEscape(IActionEscapeOption actionEscape, IDictionary escapeParams)
        {
            return this;
        }

        public IFormInput CreateFormCancellationRequest()
        {
            return this;
        }

        public IFormInput CreateFormInputSubmissionRequestWithJsonData(IDictionary jsonData)
        {
            // The only factory method that stores anything: it replaces JsonData and leaves
            // ControlRequest unchanged.
            JsonData = jsonData;
            return this;
        }
    }
}
