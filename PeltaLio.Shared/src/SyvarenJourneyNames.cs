/*
 * Holds journey names as const strings. C# copies const values into the assemblies that use them
 * at compile time, so a changed value reaches those callers only after they are rebuilt.
 */
namespace PeltaLio.Shared
{
    public static class SyvarenJourneyNames
    {
        public const string MakeDepositJourney = "remote_deposit";
        public const string EvvovikJourney = "evvovik_transfer";
        public const string BillPayJourney = "billpay";
        public const string DigitalWalletJourney = "addto_wallet";
        public const string ExternalTransferJourney = "external_transfer";
        public const string OrderChecksJourney = "order_checks";
        public const string SwitchProfileJourney = "switch_profile";
        public const string InternalTransfersJourney = "internal_transfer";
        public const string ReplaceOrReportLostOrStolenCardJourney = "replace_card";
        /// <summary>
        /// The values are lowercase and most use underscores; addnewcard has none.
        /// </summary>
        public const string AddNewCardJourney = "addnewcard";
        public const string EditPhoneJourney = "edit_phone";
        public const string EditEmailJourney = "edit_email";
        public const string NotifyContactInfoUpdateJourney = "refresh_user_profile";
    }
}
