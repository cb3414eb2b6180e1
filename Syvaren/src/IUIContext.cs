namespace Syvaren
{
    /// <summary>
    /// The platform's UI context handed to a policy action; the platform layer supplies it.
    /// </summary>
    public interface IUIContext
    {
    }
}
