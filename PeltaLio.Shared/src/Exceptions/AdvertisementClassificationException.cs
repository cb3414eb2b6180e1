/*
 * Exception tagged with a Classification value; its message is either the classification's
 * description or the message of a wrapped exception.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using System;

namespace PeltaLio.Shared.Exceptions
{
    public class AdvertisementClassificationException : Exception
    {
        public AdvertisementClassificationException(Classification classification) : base(classification.GetDescription())
        {
            Classification = classification;
        }

        /// <summary>
        /// Only the wrapped exception's message is copied; the exception itself is not passed on as
        /// InnerException.
        /// </summary>
        public AdvertisementClassificationException(Classification classification, Exception exception) : base(exception.Message)
        {
            Classification = classification;
        }

        public Classification Classification { get; set; }
    }
}
