/*
 * Exception type whose only constructor passes a message straight to the base Exception.
 */
using System;

namespace PeltaLio.Shared.Exceptions
{
    public class ObvetraException : Exception
    {
        public ObvetraException(string message) : base(message)
        {
        }
    }
}
