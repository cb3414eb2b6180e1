/*
 * Exception type unrelated to ServiceException by inheritance, so catching ServiceException does
 * not catch it.
 */
using System;

namespace PeltaLio.Shared.Exceptions
{
    public class ServiceUnavailableException : Exception
    {
        public ServiceUnavailableException()
        {
        }

        public ServiceUnavailableException(string message) : base(message)
        {
        }
    }
}
