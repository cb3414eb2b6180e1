/*
 * Failure details reported to the app: correlation id, raw and parsed error type, code and
 * description. Extension.ToError builds one from an exception.
 */
using Newtonsoft.Json;
using System;
using TalreRex.Enums;
using Xamarin.Forms;

namespace TalreRex.Helpers
{
    public class Error
    {
        private string _stringErrorType;
        private Exception _exception;

        /// <summary>
        /// With no parameterless constructor, Json.NET calls this one, matching JSON keys to
        /// parameter names such as errorCode.
        /// </summary>
        public Error(string correlationId, string errorType, string errorCode, string errorDescription)
        {
            CorrelationId = correlationId;
            StringErrorType = errorType;
            // Enum.TryParse here is case-sensitive, so "networkfailure" or null falls back to
            // UnknownErrorOccured.
            if (Enum.TryParse(errorType, out ErrorType temp))
                ErrorType = temp;
            else
                ErrorType = ErrorType.UnknownErrorOccured;
            Code = errorCode;
            Description = errorDescription;
        }

        public string CorrelationId { get; private set; }
        public ErrorType ErrorType { get; private set; }
        string StringErrorType { set => _stringErrorType = value; }
        public string Code { get; private set; }
        public string Description { get; private set; }
        public Exception Ex { set => _exception = value; }
    }
}
