/*
 * Turns a PIN reminder reply into a PinReminderResult.
 */
#region Using Directives
using System.Runtime.Serialization;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Cards;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
    public class PinReminderResponse : BaseResponse
    {
        #region Public Properties

        [DataMember(Name = "responseCode")]
        public string ResponseCode { get; set; }

        #endregion

        /// <summary>
        /// ResponseCode is parsed to PinReminderResponseCode through EnumHelper.GetEnum, while
        /// Success separately needs the exact, case-sensitive text "Success"; IsSuccessful copies
        /// the inherited call status.
        /// </summary>
        public PinReminderResult Convert() =>
            new PinReminderResult
            {
                ResponseCode = EnumHelper.GetEnum<PinReminderResponseCode>(ResponseCode),
                Success = ResponseCode == "Success",
                IsSuccessful = IsSuccessful
            };
    }
}
