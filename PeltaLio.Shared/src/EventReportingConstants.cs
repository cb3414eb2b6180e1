namespace PeltaLio.Shared
{
    /// <summary>
    /// Event Reporting constants
    /// </summary>
    public static class EventReportingConstants
    {
        /// <summary>
        /// Biometric Auth not available message for event reporting.
        /// </summary>
        public const string BiometricAuthNotAvailable = "Biometric Authentication not available.";

        /// <summary>
        /// Pre-login Configuration message for event reporting
        /// </summary>
        public const string PreLoginConfiguration = "Pre-login Configuration. ";

        /// <summary>
        /// Post-login Configuration message for event reporting
        /// </summary>
        public const string PostLoginConfiguration = "Post-login Configuration. ";

        /// <summary>
        /// Login Journey with biometric message for event reporting
        /// </summary>
        public const string BiometricLogin = "Login Journey with biometric. ";

        /// <summary>
        /// Login Journey with password message for event reporting
        /// </summary>
        public const string PasswordLogin = "Login Journey with password. ";

        /// <summary>
        /// Bind Journey with biometric message for event reporting
        /// </summary>
        public const string BiometricBind = "Bind Journey with biometric. ";

        /// <summary>
        /// Bind Journey with password message for event reporting
        /// </summary>
        public const string PasswordBind = "Bind Journey with password. ";

        /// <summary>
        /// QUAVITO Initialization message for event reporting
        /// </summary>
        public const string QUAVITOInit = "QUAVITO Initialization. ";

        /// <summary>
        /// QUAVITO Configuration message for event reporting
        /// </summary>
        public const string QUAVITOConfigure = "QUAVITO Configuration. ";

        /// <summary>
        /// Service Exception message for event reporting
        /// </summary>
        public const string ServiceException = "Service Exception: ";

        /// <summary>
        /// Exception message for event reporting
        /// </summary>
        public const string Exception = "Exception: ";

        /// <summary>
        /// Failed message for event reporting
        /// </summary>
        public const string Failed = "Failed.";

        /// <summary>
        /// QUAVITO Profiling SessionId messsage for event reporting
        /// </summary>
        public const string PelbeVexFailed = "QUAVITO Profiling returned SessionID as null or Empty";

        /// <summary>
        /// Syvaren Login SessionId failure message for event reporting
        /// </summary>
        public const string SyvarenLoginSessionError = "Previous syvaren session still active.";

        /// <summary>
        /// Switch Profile journey RCIF error message during event reporting
        /// </summary>
        public const string SwitchProfileJourneyNoRcifError = "RCIF info missing in switch profile journey response.";

        /// <summary>
        /// Pre-Login message for event reporting
        /// </summary>
        public const string PreLogin = "Pre-Login";

        /// <summary>
        /// Post-Login used for event reporting
        /// </summary>
        public const string PostLogin = "Post-Login";


        /// <summary>
        /// Use of OTP(One Time Password) in the message as "With token" to be used for event reporting
        /// </summary>
        public const string WithToken = " with token.";

        /// <summary>
        /// Use of OTP(One Time Password) in the message as " without token" to be used for event reporting
        /// </summary>
        public const string WithoutToken = " without token.";

        /// <summary>
        /// OTP(One Time Password) - "Deposit - " to be used for event reporting
        /// </summary>
        public const string DepositOtpEventReportingPrefix = "Deposit - ";

        /// <summary>
        /// OTP(One Time Password) - "Evvovik - " to be used for event reporting
        /// </summary>
        public const string EvvovikOtpEventReportingPrefix = "Evvovik - ";
        
        /// <summary>
        /// OTP(One Time Password) - "Bill Pay - " to be used for event reporting
        /// </summary>
        public const string BillPayOtpEventReportingPrefix = "Bill Pay - ";

        /// <summary>
        /// OTP(One Time Password) - "Digital Wallet - " to be used for event reporting
        /// </summary>
        public const string DigitalWalletOtpEventReportingPrefix = "Digital Wallet - ";

        /// <summary>
        /// OTP(One Time Password) - "TransferNow - " to be used for event reporting
        /// </summary>
        public const string ExternalTransferOtpEventReportingPrefix = "TransferNow - ";

        /// <summary>
        /// OTP(One Time Password) - "Order Checks - " to be used for event reporting
        /// </summary>
        public const string OrderChecksOtpEventReportingPrefix = "Order Checks - ";

        /// <summary>
        /// OTP(One Time Password) - "Internal Transfer - " to be used for event reporting
        /// </summary>
        public const string InternalTransferOtpEventReportingPrefix = "Internal Transfer - ";

        /// <summary>
        /// OTP(One Time Password) - "Replace Card - " to be used for event reporting
        /// </summary>
        public const string ReplaceCardOtpEventReportingPrefix = "Replace Card - ";

        /// <summary>
        /// OTP(One Time Password) - "Lost or Stolen Card - " to be used for event reporting
        /// </summary>
        public const string ReportLostOrStolenCardOtpEventReportingPrefix = "Lost or Stolen Card - ";

        /// <summary>
        /// OTP(One Time Password) - "Add New Card - " to be used for event reporting
        /// </summary>
        public const string AddNewCardOtpEventReportingPrefix = "Add New Card - ";

        /// <summary>
        /// OTP(One Time Password) - "Edit Phone Number - " to be used for event reporting
        /// </summary>
        public const string EditPhoneEventReportingPrefix = "Edit Phone Number - ";

        /// <summary>
        /// OTP(One Time Password) - "Edit Email Address - " to be used for event reporting
        /// </summary>
        public const string EditEmailEventReportingPrefix = "Edit Email Address - ";
    }
}
