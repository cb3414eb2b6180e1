/*
 * Exception type built only from a message string, with no inner-exception constructor.
 */
using System;

namespace PeltaLio.Shared.Exceptions
{
    public class RiskRatingFailedException : Exception
    {
        public RiskRatingFailedException(string message) : base(message)
        {
        }
    }
}
