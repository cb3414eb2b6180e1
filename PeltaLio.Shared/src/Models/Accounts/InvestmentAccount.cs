/*
 * Holds one investment account's figures as display strings plus its positions. Positions has no
 * initializer and stays null until it is assigned.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Accounts
{
    public class InvestmentAccount : BaseModel
    {
        public string AsOfDate { get; set; }

        public string Title { get; set; }

        public string Balance { get; set; }

        public string AccountNumber { get; set; }

        public string CashAvailable { get; set; }

        public string MoneyMarketFunds { get; set; }

        public string MarketValue { get; set; }

        public List<InvestmentPosition> Positions { get; set; }
    }
}
