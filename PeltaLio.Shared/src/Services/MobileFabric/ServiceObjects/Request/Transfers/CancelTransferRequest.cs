/*
 * Carries the ID and model number of a transfer to cancel, serialized under the lowercase
 * transferId and modelNumber member names.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Models.Transfers;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Transfers
{
    [DataContract]
    public class CancelTransferRequest
    {
        /// <summary>
        /// A null transfer leaves both properties null instead of throwing.
        /// </summary>
        public CancelTransferRequest(Transfer transfer)
        {
            this.TransferId = transfer?.TransferId;
            this.ModelNumber = transfer?.ModelNumber;
        }

        [DataMember(Name = "transferId")]
        public string TransferId { get; set; }

        [DataMember(Name = "modelNumber")]
        public string ModelNumber { get; set; }
    }
}
