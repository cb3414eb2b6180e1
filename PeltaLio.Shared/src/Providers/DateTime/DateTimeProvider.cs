/*
 * Exposes the device's current local time, read fresh on every access.
 */
using System;

namespace PeltaLio.Shared.Providers.DateTime
{
    public class DateTimeProvider : IDateTimeProvider
    {
        public DateTimeProvider()
        {
        }

        public System.DateTime Now => System.DateTime.Now;
    }
}
