namespace Syvaren
{
    /// <summary>
    /// An escape option a policy action offers; the platform layer supplies it.
    /// </summary>
    public interface IActionEscapeOption
    {
    }
}
