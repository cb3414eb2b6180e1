/*
 * Credit score result with an integer Score, description, key factor list, score range string,
 * as-of date, status and terms text.
 */
using System;
using System.Collections.Generic;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Fico
{
    public class FicoScore : BaseModel
    {
        public int Score { get; set; }

        public string Description { get; set; }

        public IList<FicoScoreFactor> KeyFactors { get; set; }

        public string ScoreRange
        {
            get; 
            set;
        }

        public DateTime AsOfDate { get; set; }

        public CreditScoreStatus Status { get; set; }

        public string TermsAndConditions { get; set; }

        /// <summary>
        /// Builds a new FicoScoreFactor on each call, with fixed band values in descending order:
        /// Max 900, Mid 899, LowerMid 800, Min 799; all its other fields keep their defaults (0 or
        /// null).
        /// </summary>
        public FicoScoreFactor GetInvalidScoreRange()
        {
            return new FicoScoreFactor
            {
                Max = 900,
                Mid = 899,
                LowerMid = 800,
                Min = 799
            };
        }
    }
}
