/*
 * Credit card relationship kinds. Each Description repeats its member name, except ErrorNa, whose
 * Description is empty. Values are implicit, so AuthorizedUser is 0 and the default.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    public enum CreditCardRelType
    {
        [Description("AuthorizedUser")]
        AuthorizedUser,
        [Description("Business")]
        Business,
        [Description("CoApplicant")]
        CoApplicant,
        [Description("Corporate")]
        Corporate,
        [Description("Guarantor")]
        Guarantor,
        [Description("Individual")]
        Individual,
        [Description("NonCreditCard")]
        NonCreditCard,
        [Description("Perpetrator")]
        Perpetrator,
        [Description("Primary")]
        Primary,
        [Description("")]
        ErrorNa,
    }
}
