namespace PeltaLio.Shared.Enums
{
	/// <summary>
	/// None's value is 3, not the default 0.
	/// </summary>
	public enum AccessibilityTraits
	{
        Button,
        Link,
        Label,
        None,
        Header
    }
}
