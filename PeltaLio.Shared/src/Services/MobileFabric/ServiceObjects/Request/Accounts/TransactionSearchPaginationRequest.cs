/*
 * Data contract request for fetching a further page of transaction search results. It copies app,
 * channel, event, platform and cache id values from the search criteria and fixes serviceID to
 * "PaginationService". It then picks the service name according to which criteria are filled.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts
{
    [DataContract]
    public class TransactionSearchPaginationRequest
    {
        public TransactionSearchPaginationRequest(SearchCriteria criteria, int pageNumber)
        {
            Service = GetService(criteria);
            AppVersion = criteria?.AppVersion;
            Channel = criteria?.Channel;
            Events = criteria?.Events;
            AppId = criteria?.AppId;
            Platform = criteria?.Platform;
            CacheId = criteria?.CacheId;
            PageNumber = pageNumber;
        }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "channel")]
        public string Channel { get; set; }

        [DataMember(Name = "events")]
        public string Events { get; set; }

        [DataMember(Name = "appID")]
        public string AppId { get; set; }

        [DataMember(Name = "pageNo")]
        public int PageNumber { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "cacheid")]
        public string CacheId { get; set; }

        [DataMember(Name = "serviceID")]
        public string ServiceId
        {
            get
            {
                return "PaginationService";
            }
        }

        [DataMember(Name = "service")]
        public string Service { get; set; }

        /// <summary>
        /// The checks run in priority order: check numbers first, then dates, then amount as the
        /// fallback. Example: StartCheckNumber "100" with an empty EndCheckNumber and both dates
        /// set gives "searchTransactionsByDate". With no dates and one check number, the result is
        /// "searchTransactionsByAmount" even if no amounts are set.
        /// </summary>
        private string GetService(SearchCriteria criteria)
        {
            if (criteria != null)
            {
                if (!string.IsNullOrEmpty(criteria.StartCheckNumber) && !string.IsNullOrEmpty(criteria.EndCheckNumber))
                {
                    return "searchTransactionsByCheckNumber";
                }

                if (criteria.FromDate != null && criteria.ToDate != null)
                {
                    return "searchTransactionsByDate";
                }

                return "searchTransactionsByAmount";
            }
            // Null criteria yields a null service, alongside the null copied fields.
            return null;
        }
    }
}
