/*
 * Maps the deposit fee reply into an RDCFeeList. Each fee tier is copied into an RDCFeeRecord, and
 * the fee error message is passed through.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Deposits;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class RDCFeeResponse : BaseResponse
    {        
        [JsonProperty("StatusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("ErrorMessage")]
        public string FeeErrorMessage { get; set; }

        [JsonProperty("depFeeResponse")]
        public List<RDCFeeDetails> DepositRDCFeeDetails { get; set; }

        public RDCFeeList Convert()
        {
            // The ?. leaves records null when depFeeResponse is absent. The projection is lazy and
            // runs only when the ObservableCollection constructor enumerates it.
            var records = DepositRDCFeeDetails?.Select(d => new RDCFeeRecord
            {
                FeeTypeDesc = d.FeeTypeDesc,
                TotalFee = d.TotalFee,
                GLCode = d.GLCode,
                TranCode = d.TranCode,
                TransactionFee = d.TransactionFee,
                IdentifierUI = d.IdentifierUI,
                Identifier = d.Identifier,
                Meta = d.Meta,
                OlDayFlag = d.OlDayFlag,
                From = d.From,
                To = d.To,
                FeeDescription = d.FeeDescription,
                FeeAmountRange = d.FeeAmountRange
            });

            // A null list becomes an empty collection, so RDCFeeRecords is never null. StatusCode
            // plays no part in IsSuccessful.
            return new RDCFeeList
            {
                IsSuccessful = IsSuccessful,
                FeeErrorMessage = FeeErrorMessage,
                RDCFeeRecords = new ObservableCollection<RDCFeeRecord>(records ?? new List<RDCFeeRecord>())
            };
        }
    }
}
