/*
 * Describes one lock control on a card, identified by an optional PaymentChannel and an EventType.
 * IsLocked is the bindable current state, and IsLockedOrg is a separate stored value to compare
 * against.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models.Cards
{
    public class Control : BaseModel
    {
        private bool _isLocked;

        public PaymentChannel? Name { get; set; }

        public bool IsLockedOrg { get; set; }

        public EventType EventTypeName { get; set; }

        /// <summary>
        /// Compared on every read, so setting IsLocked back to IsLockedOrg makes it false again.
        /// </summary>
        public bool Changed => IsLocked != IsLockedOrg;

        public bool IsLocked
        {
            get
            {
                return _isLocked;
            }

            set
            {
                SetProperty(ref _isLocked, value);
            }
        }
    }
}
