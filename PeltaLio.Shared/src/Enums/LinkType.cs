/*
 * Eight link categories, from Download, the default 0, to Footer.
 */
namespace PeltaLio.Shared.Enums
{
    public enum LinkType
    {
        Download,

        Sso,

        InternalPromotion,

        Exit,

        Navigation,

        Body,

        Other,

        Footer
    }
}
