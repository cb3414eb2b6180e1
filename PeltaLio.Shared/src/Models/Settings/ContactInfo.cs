/*
 * Contact details: a name, an email, a mailing Address object, and primary and secondary phone
 * numbers, all settable.
 */
namespace PeltaLio.Shared.Models.Settings
{
    public class ContactInfo
    {
        public string Name { get; set; }

        public string EmailAddress { get; set; }

        public Address MailingAddress { get; set; }

        public string PrimaryPhoneNumber { get; set; }

        public string SecondaryPhoneNumber { get; set; }
    }
}
