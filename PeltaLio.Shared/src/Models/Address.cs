/*
 * Holds a postal address as three street lines, city, state and zip, plus a phone number.
 */
namespace PeltaLio.Shared.Models
{
    public class Address
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
    }
}
