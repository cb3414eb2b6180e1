/*
 * Trust account details whose AdvisorPhone setter strips everything but digits and formats the
 * result as a dashed phone number.
 */
using System;
using System.Text.RegularExpressions;

namespace PeltaLio.Shared.Models.Accounts
{
    public class TrustAccount : BaseModel
    {
        private string _advisorPhone;

        public string AsOfDate { get; set; }
        public string Title { get; set; }
        public string MarketValue { get; set; }
        public string AccountNumber { get; set; }
        public string AdvisorName { get; set; }
        public string AdvisorEmail { get; set; }
        public string AdvisorPhone
        {
            get
            {
                return _advisorPhone;
            }
            set
            {

                // A null value leaves the previous number in place. Text with no digits is
                // stored as given.
                if (value != null)
                {
                    var digits = Regex.Replace(value, @"[^0-9]", string.Empty);
                    if (digits.Length == 0)
                    {
                        _advisorPhone = value;
                        return;
                    }

                    // The digits are converted as one number, so leading zeros are lost, and more
                    // digits than Int64 can hold make Convert.ToInt64 throw OverflowException.
                    var phone = Convert.ToInt64(digits);

                    // More than ten digits adds a leading group: 15551234567 gives 1-555-123-4567,
                    // and 5551234567 gives 555-123-4567.
                    _advisorPhone = phone > 9999999999 ? $"{phone:#-###-###-####}" : $"{phone:###-###-####}";
                }
            }
        }
    }
}
