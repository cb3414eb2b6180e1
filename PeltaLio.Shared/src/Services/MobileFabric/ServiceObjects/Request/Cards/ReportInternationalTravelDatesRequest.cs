/*
 * Carries a travel date range together with a card number, the last four SSN digits and app and
 * device identifiers in one request object. The constructor copies each of its eight arguments
 * into one property and checks nothing, so an end date earlier than the start date passes through
 * unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Cards
{
    public class ReportInternationalTravelDatesRequest
    {
        /// <summary>
        /// The appVer argument fills AppVersion, which is serialized under appver.
        /// </summary>
        public ReportInternationalTravelDatesRequest(DateTime startDate, DateTime endDate, string cardNumber, string last4Ssn, string appVer, string deviceType, string appId, string platform)
        {
            StartDate = startDate;
            EndDate = endDate;
            CardNumber = cardNumber;
            Last4Ssn = last4Ssn;
            AppVersion = appVer;
            DeviceType = deviceType;
            AppId = appId;
            Platform = platform;
        }

        /// <summary>
        /// Both dates stay DateTime values, so their text format is left to whichever serializer
        /// writes the request.
        /// </summary>
        [DataMember(Name = "travlStrtDate")]
        public DateTime StartDate { get; set; }

        [DataMember(Name = "travlEndDate")]
        public DateTime EndDate { get; set; }

        [DataMember(Name = "cardNumber")]
        public string CardNumber { get; set; }

        [DataMember(Name = "confSsnLfour")]
        public string Last4Ssn { get; set; }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "deviceType")]
        public string DeviceType { get; set; }

        [DataMember(Name = "appID")]
        public string AppId { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }
    }
}
