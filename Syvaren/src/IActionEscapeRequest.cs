namespace Syvaren
{
    /// <summary>
    /// A request to leave a form through one of its escape options; the platform layer supplies it.
    /// </summary>
    public interface IActionEscapeRequest
    {
    }
}
