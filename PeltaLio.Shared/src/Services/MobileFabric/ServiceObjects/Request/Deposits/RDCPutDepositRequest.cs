/*
 * Flattens a Deposit model and the caller's app and device details into the request that submits a
 * captured check. The constructor always copies the app fields. It copies the deposit's amount,
 * images, limits, fee record, account and location only when a deposit is given. With a null
 * deposit, every deposit-derived property keeps its default: null strings and zero limits. Events
 * is never assigned here, so it stays null unless set afterwards.
 */
using System.Globalization;
using System.Runtime.Serialization;
using PeltaLio.Shared.Models.Deposits;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Deposits
{
    [DataContract]
    public class RDCPutDepositRequest
    {
        public RDCPutDepositRequest(Deposit deposit,string appId, string appVersion, string channel, string platform, string deviceId)
        {
            AppId = appId;
            AppVersion = appVersion;
            Channel = channel;
            DeviceId = deviceId;
            Platform = platform;
            // Inside this block deposit.FeeRecord and deposit.Account are dereferenced without
            // checks, so both must be non-null whenever a deposit is passed.
            if (deposit != null)
            {
                // Amount and CompletedAmount both receive the same encoded amount string.
                Amount = deposit.EncodedAmount;
                FrontImageData = deposit.CheckFrontEncodedImage;
                MonthlyLimit = deposit.MonthlyLimit;
                TranCode = deposit.FeeRecord.TranCode;
                // Business accounts give "Y", and every other account gives "N".
                BusinessFlag = deposit.Account.IsBusinessAccount ? "Y" : "N";
                BackImageData = deposit.CheckBackEncodedImage;
                // bool.ToString gives True or False, and ToLower turns these into true or false.
                // IsImmediate feeds both this flag and ImmediateFlag, so the two always match.
                OvrdeFeeAmtFlag = deposit.IsImmediate.ToString().ToLower();
                DailyLimit = deposit.DailyLimit;
                FeeAmt = deposit.FeeRecord.TotalFee;
                ImmediateFlag = deposit.IsImmediate.ToString().ToLower();
                AccntRoutingTrans = deposit.Account.AccountTransNumber;
                // A null CurrentLocation leaves Lat and Lan null. ToString uses the invariant culture.
                Lat = deposit.CurrentLocation?.Latitude.ToString(CultureInfo.InvariantCulture);
                Lan = deposit.CurrentLocation?.Longitude.ToString(CultureInfo.InvariantCulture);
                // Two different alias IDs are used here: NWAccountAliasId goes under
                // NWaccountNumber and AccountAliasId goes under accountNumber. Swapping them would
                // send each under the other key.
                NWAccountNumber = deposit.Account.NWAccountAliasId;
                // TypeOfAccount fills both acctType and acctDisplay.
                AcctType = deposit.Account.TypeOfAccount;
                AccountNumber = deposit.Account.AccountAliasId;
                CompletedAmount = deposit.EncodedAmount;
                // The fee record's GLCode is what goes out as feeType.
                FeeType = deposit.FeeRecord.GLCode;
                BusinessProductType = deposit.Account.ProductType;
                AcctDisplay = deposit.Account.TypeOfAccount;
            }
        }

        [DataMember(Name = "appID")]
        public string AppId { get; set; }

        [DataMember(Name = "appver")]
        public string AppVersion { get; set; }

        [DataMember(Name = "amount")]
        public string Amount { get; set; }

        [DataMember(Name = "deviceId")]
        public string DeviceId { get; set; }

        [DataMember(Name = "frontImageData")]
        public string FrontImageData { get; set; }

        /// <summary>
        /// The limits are decimals, unlike the string amount fields, and stay 0 when no deposit is
        /// given.
        /// </summary>
        [DataMember(Name = "monthlyLimit")]
        public decimal MonthlyLimit { get; set; }

        [DataMember(Name = "tranCode")]
        public string TranCode { get; set; }

        [DataMember(Name = "events")]
        public string Events { get; set; }

        [DataMember(Name = "businessFlag")]
        public string BusinessFlag { get; set; }

        [DataMember(Name = "backImageData")]
        public string BackImageData { get; set; }

        [DataMember(Name = "channel")]
        public string Channel { get; set; }

        [DataMember(Name = "ovrdeFeeAmtFlag")]
        public string OvrdeFeeAmtFlag { get; set; }

        [DataMember(Name = "dailyLimit")]
        public decimal DailyLimit { get; set; }

        [DataMember(Name = "feeAmt")]
        public string FeeAmt { get; set; }

        [DataMember(Name = "immediateFlag")]
        public string ImmediateFlag { get; set; }

        [DataMember(Name = "accntRoutingTrans")]
        public string AccntRoutingTrans { get; set; }

        /// <summary>
        /// Lan holds the longitude text.
        /// </summary>
        [DataMember(Name = "lan")]
        public string Lan { get; set; }

        [DataMember(Name = "NWaccountNumber")]
        public string NWAccountNumber { get; set; }

        [DataMember(Name = "acctDisplay")]
        public string AcctDisplay { get; set; }

        [DataMember(Name = "acctType")]
        public string AcctType { get; set; }

        [DataMember(Name = "platform")]
        public string Platform { get; set; }

        [DataMember(Name = "lat")]
        public string Lat { get; set; }

        [DataMember(Name = "accountNumber")]
        public string AccountNumber { get; set; }

        [DataMember(Name = "completedAmount")]
        public string CompletedAmount { get; set; }

        [DataMember(Name = "feeType")]
        public string FeeType { get; set; }

        [DataMember(Name = "businessProductType")]
        public string BusinessProductType { get; set; }
    }
}
