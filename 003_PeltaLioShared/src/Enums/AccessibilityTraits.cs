namespace PeltaLio.Shared.Enums
{
	/// <summary>
	/// None is last, so its value is 3 and not the default 0.
	/// </summary>
	public enum AccessibilityTraits
	{
        Button,
        Link,
        Label,
        None
    }
}
