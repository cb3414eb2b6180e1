/*
 * ObservableCollection of RDCFeeRecord items plus one FeeErrorMessage string.
 */
using System.Collections.ObjectModel;

namespace PeltaLio.Shared.Models.Deposits
{
    public class RDCFeeList : BaseModel
    {
        public ObservableCollection<RDCFeeRecord> RDCFeeRecords { get; set; }
        public string FeeErrorMessage { get; set; }
    }
}
