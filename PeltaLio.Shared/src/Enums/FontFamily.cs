/*
 * Font variants: Regular, the default 0, Bold and RegularItalic.
 */
namespace PeltaLio.Shared.Enums
{
    public enum FontFamily
    {
        Regular,

        Bold,

        RegularItalic
    }
}
