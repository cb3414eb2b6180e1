/*
 * Availability entry for one Module, with a flag and two message strings, Message and Message_ES.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Configuration
{
    public class Availablity
    {
        public Module Module { get; set; }

        public string Message { get; set; }

        public bool IsAvailable { get; set; }

        public string Message_ES { get; set; }
    }
}
