// Stands in for the bank's mobile check deposit (RDC) services: eligible accounts, limits, fees, geofence, check validation, submission, fee approval, cancellation and deposit history.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BankStandIn
{
    public static class Deposits
    {
        private const string Immediately = "Available Immediately", Tonight = "Available for Processing Tonight";

        public static void Map(WebApplication app, Bank bank)
        {
            var rdc = bank.Data.Rdc;
            foreach (var d in bank.Data.Users.SelectMany(u => u.Deposits))
                (d.Date, d.ReviewEnds) = (DateTime.Today.AddDays(-d.DaysAgo), DateTime.UtcNow.AddSeconds(rdc.ReviewSeconds));

            app.MapPost("/ixtavo.rdc.api/v1/accounts", (HttpContext c) =>
            {
                var session = bank.SessionOf(c);
                if (session == null || !bank.HasTicket(c, session, "remote_deposit"))
                    return Results.Json(new { opstatus = 401, httpStatusCode = 401, title = session == null ? "Unauthorized" : "Invalid_Ticket", detail = "A remote_deposit identity check is required." }, statusCode: 401);
                return Results.Json(new { opstatus = 0, httpStatusCode = 200, StatusCode = "SUCCESS", rdcAcctPage = Eligible(bank, session), passed = true });
            });
            bank.MapFabric(app, "RdcFromAcctsAndHistoryComp/getRdcFromAcctsAndHistory", (form, session) => new { opstatus = 0, httpStatusCode = 200, StatusCode = "SUCCESS", rdcAcctPage = Eligible(bank, session) });

            bank.MapFabric(app, "RDCDepositLimitsService/getRDCDepositlimits", (form, session) =>
            {
                lock (session.User)
                    return new { opstatus = 0, httpStatusCode = 200, dailyLimit = Left(bank, session.User, true), monthlyLimit = Left(bank, session.User, false), response = "Success" };
            });

            bank.MapFabric(app, "RDCFeeService/getRDCFee", (form, session) =>
            {
                var amount = Amount(form["amount"]);
                if (amount is not > 0) return new { opstatus = 0, httpStatusCode = 200, StatusCode = "Fail", ErrorMessage = "Enter the amount of the check.", depFeeResponse = new object[0] };
                var fee = Fee(rdc, amount.Value);
                return new
                {
                    opstatus = 0, httpStatusCode = 200, StatusCode = "Success", ErrorMessage = (string)null,
                    depFeeResponse = new object[]
                    {
                        new { identifier = "NEXTDAY", identifierUI = Tonight, feeTypeDesc = "Standard", glCode = "RDCSTD", tranCode = "0", totalFee = Bank.Money(0), transactionFee = Bank.Money(0), OLFee = Bank.Money(0), meta = "No fee", from = 0m, to = 0m, FeeDesc = "No fee", FeeAmtRange = Bank.Money(0), olDayFlag = "N" },
                        new { identifier = "IMMEDIATE", identifierUI = Immediately, feeTypeDesc = "Immediate", glCode = "RDCIMM", tranCode = "1", totalFee = Bank.Money(fee), transactionFee = Bank.Money(fee), OLFee = Bank.Money(fee), meta = rdc.FeeInfo, from = rdc.MinimumFee, to = rdc.MaximumFee, FeeDesc = $"{rdc.FeePercent}% of the check amount", FeeAmtRange = $"{Bank.Money(rdc.MinimumFee)}-{Bank.Money(rdc.MaximumFee)}", olDayFlag = "Y" }
                    }
                };
            });

            bank.MapFabric(app, "LocationGeofenceServiceJSON/checkCoordinatesAgainstGeofence", (form, session) =>
            {
                var latitude = Transactions.Amount(form["latitude"]);
                var longitude = Transactions.Amount(form["longitude"]);
                return new
                {
                    opstatus = 0, httpStatusCode = 200, requestSuccess = latitude != null && longitude != null,
                    isInGeofence = rdc.Geofences.Any(box => latitude >= box[0] && longitude >= box[1] && latitude <= box[2] && longitude <= box[3])
                };
            });

            bank.MapFabric(app, "RDCService/rdcPutDeposit", (form, session) =>
            {
                var user = session.User;
                var a = Bank.AccountOf(session, form["accountNumber"]);
                var amount = Amount(form["amount"]);
                var immediate = form["immediateFlag"] == "true";
                lock (user)
                {
                    var error = a?.Rdc != true ? "account"
                        : amount is not > 0 ? "amount"
                        : !IsImage(form["frontImageData"]) ? "front"
                        : !IsImage(form["backImageData"]) ? "back"
                        : amount > Left(bank, user, true) ? "daily"
                        : amount > Left(bank, user, false) ? "monthly"
                        : null;
                    if (error != null)
                        return new { opstatus = 0, httpStatusCode = 200, statusCode = "Fail", errorCode = rdc.Errors[error], depositId = (string)null, itemId = (string)null, feeAmount = (string)null, brkStatus = (string)null, dateUI = DateTime.Now };
                    var d = new Deposit
                    {
                        Id = bank.NextId("D"), Account = a.Id, Amount = amount.Value, Immediate = immediate, Fee = immediate ? Fee(rdc, amount.Value) : 0,
                        Status = immediate && amount > rdc.ReviewAbove ? "Pending" : "Approved", Date = DateTime.Today, ReviewEnds = DateTime.UtcNow.AddSeconds(rdc.ReviewSeconds)
                    };
                    lock (bank.Data.Images)
                        (bank.Data.Images[d.Front = d.Id + "-front"], bank.Data.Images[d.Back = d.Id + "-back"]) = (form["frontImageData"], form["backImageData"]);
                    user.Deposits.Add(d);
                    return new { opstatus = 0, httpStatusCode = 200, statusCode = "Success", errorCode = 0, depositId = d.Id, itemId = "I" + d.Id[1..], feeAmount = Bank.Money(d.Fee), brkStatus = d.Status, dateUI = DateTime.Now };
                }
            });

            bank.MapFabric(app, "ReportRDCSDepNonImmedService/ReportingCompositeRdcSendDepositNonImmed", (form, session) => Submit(bank, session, form["depositId"], false));
            bank.MapFabric(app, "ReportingRDCSendDepositService/ReportingCompositeRdcSendDeposit", (form, session) => Submit(bank, session, form["depositId"], true));

            bank.MapFabric(app, "RDCService/rdcCancelDeposit", (form, session) =>
            {
                lock (session.User)
                {
                    var d = Find(session.User, form["depositId"]);
                    if (d?.Status is not ("Pending" or "Approved"))
                        return new { opstatus = 0, httpStatusCode = 200, StatusCode = "Fail", errmsg = "This deposit can no longer be cancelled." };
                    d.Status = "Canceled";
                    return new { opstatus = 0, httpStatusCode = 200, StatusCode = "Success", errmsg = (string)null };
                }
            });

            bank.MapFabric(app, "KonyBankingService2/rdcHistoryList", (form, session) =>
            {
                var page = int.TryParse(form["pageNo"], out var p) && p > 1 ? p : 1;
                lock (session.User)
                {
                    var accounts = session.Profile.Accounts;
                    session.User.Deposits.ForEach(Review);
                    var list = session.User.Deposits.Where(d => (d.Immediate || d.Submitted) && accounts.Any(a => a.Id == d.Account))
                        .OrderByDescending(d => d.Date).ThenByDescending(d => d.Id).Skip((page - 1) * 10).Take(10)
                        .Select(d => new
                        {
                            depIdVal = d.Id,
                            acctNumUIR3 = "*" + accounts.First(a => a.Id == d.Account).Number[^4..],
                            date = d.Date.ToString("MM/dd/yyyy", Bank.Us),
                            orgAmt = d.Amount,
                            orgAmtR3 = Bank.Money(d.Amount),
                            depStatus = d.Status,
                            feeAmt = Bank.Money(d.Fee),
                            feeItemId = "F" + d.Id[1..],
                            FundsAvailability = d.Immediate ? Immediately : Tonight
                        }).ToList();
                    return new { opstatus = 0, httpStatusCode = 200, StatusCode = "Success", rdcHistoryList = list };
                }
            });
        }

        private static List<Dictionary<string, object>> Eligible(Bank bank, Session session) => Accounts.Page(bank, session.Profile.Accounts.Where(a => a.Rdc));

        private static Deposit Find(User user, string id)
        {
            var d = user.Deposits.FirstOrDefault(d => d.Id == id);
            if (d != null) Review(d);
            return d;
        }

        /// <summary>The bank's review of an immediate deposit ends, approved, once its review time has passed.</summary>
        private static void Review(Deposit d)
        {
            if (d.Status == "Pending" && d.ReviewEnds <= DateTime.UtcNow) d.Status = "Approved";
        }

        /// <summary>Submits a checked deposit (tonight), or approves the fee of an approved immediate one; the money is booked to the account.</summary>
        private static object Submit(Bank bank, Session session, string id, bool immediate)
        {
            lock (session.User)
            {
                var d = Find(session.User, id);
                var a = d == null ? null : Bank.AccountOf(session, d.Account);
                if (a == null || d.Status != "Approved" || d.Immediate != immediate || d.Submitted)
                    return new { opstatus = 0, httpStatusCode = 200, statusCode = "Fail", errorCode = 0, dateUI = DateTime.Now };
                (d.Submitted, d.Status) = (true, "Completed");
                var t = Transactions.Post(bank, a, "Mobile Deposit", d.Amount, "DEPOSIT", pending: !immediate);
                (t.Front, t.Back) = (d.Front, d.Back);
                if (d.Fee > 0) Transactions.Post(bank, a, "Mobile Deposit Fee", -d.Fee);
                return new { opstatus = 0, httpStatusCode = 200, statusCode = "Success", errorCode = 0, dateUI = DateTime.Now, opstatus_reportingServiceMoreInfo = "0", opstatus_rdcSendDeposit = "0", opstatus_rdcSendDepositNonImmed = "0" };
            }
        }

        /// <summary>What the user may still deposit today (or this month): the limit less deposits not cancelled, declined or abandoned.</summary>
        private static decimal Left(Bank bank, User user, bool daily)
        {
            var since = daily ? DateTime.Today : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var used = user.Deposits.Where(d => d.Date >= since && (d.Immediate || d.Submitted) && d.Status is not ("Canceled" or "Declined")).Sum(d => d.Amount);
            return Math.Max(0, (daily ? bank.Data.Rdc.DailyLimit : bank.Data.Rdc.MonthlyLimit) - used);
        }

        private static decimal Fee(RdcSettings rdc, decimal amount) => Math.Clamp(Math.Round(amount * rdc.FeePercent / 100, 2), rdc.MinimumFee, rdc.MaximumFee);

        /// <summary>The app sends amounts as Base64 of their text.</summary>
        private static decimal? Amount(string encoded)
        {
            try { return Transactions.Amount(Encoding.UTF8.GetString(Convert.FromBase64String(encoded ?? string.Empty))); }
            catch (FormatException) { return null; }
        }

        /// <summary>A JPEG, PNG or TIFF picture in Base64.</summary>
        private static bool IsImage(string encoded)
        {
            try
            {
                var b = Convert.FromBase64String(encoded ?? string.Empty);
                return b.Length > 8 && (b[0] == 0xFF && b[1] == 0xD8 || b[0] == 0x89 && b[1] == 'P' || b[0] == 'I' && b[1] == 'I' || b[0] == 'M' && b[1] == 'M');
            }
            catch (FormatException) { return false; }
        }
    }
}
