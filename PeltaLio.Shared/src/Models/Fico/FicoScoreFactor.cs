/*
 * One score factor with code, text and sequence data, plus four integer band values, Max, Mid,
 * LowerMid and Min, which FicoScore also reuses for a range.
 */
namespace PeltaLio.Shared.Models.Fico
{
    public class FicoScoreFactor : BaseModel
    {
        private string _fullDescription;
        private string _keepInMindDescription;

        public int Code { get; set; }

        public string StatementReason { get; set; }

        /// <summary>
        /// Only FullDescription and KeepInMindDescription store through backing fields and the base
        /// class's SetProperty; the other properties are plain auto-properties.
        /// </summary>
        public string FullDescription
        {
            get => _fullDescription;
            set => SetProperty(ref _fullDescription, value);
        }

        public string KeepInMindDescription
        {
            get => _keepInMindDescription;
            set => SetProperty(ref _keepInMindDescription, value);
        }

        public int Sequence { get; set; }

        public string SequenceADA { get; set; }

        public int Max { get; set; }

        public int Mid { get; set; }

        public int LowerMid { get; set; }

        public int Min { get; set; }
    }
}
