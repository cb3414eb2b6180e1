/*
 * Screen size buckets declared in ascending order, with implicit values 0 to 3.
 */
namespace PeltaLio.Shared.Enums
{
    public enum ScreenSize
    {
        ExtraSmall,
        Small,
        Medium,
        Large
    }
}
