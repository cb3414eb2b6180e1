/*
 * Exception type that can be created with no arguments or with a message.
 */
using System;

namespace PeltaLio.Shared.Exceptions
{
    public class ServiceException : Exception
    {
        public ServiceException()
        {
        }

        public ServiceException(string message) : base(message)
        {
        }
    }
}
