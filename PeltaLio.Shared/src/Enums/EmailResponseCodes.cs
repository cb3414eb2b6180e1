/*
 * Email response codes whose Descriptions hold four-digit code strings. None has an empty
 * Description and comes last, so the zero default is CustomerNotFound.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    public enum EmailResponseCodes
    {
        [Description("0001")] CustomerNotFound,
        [Description("0002")] InvalidAuthenticatedUser,
        [Description("0003")] InvalidEmailAddress,
        [Description("0004")] InvalidEmailFormat,
        [Description("9998")] SystemUnavailable,
        [Description("9999")] InvaildRequest,
        [Description("")] None
    }
}
