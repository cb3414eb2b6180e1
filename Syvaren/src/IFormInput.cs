/*
 * Exposes form input as an untyped dictionary.
 */
namespace Syvaren
{
    using System.Collections;

    public interface IFormInput
    {
        IDictionary JsonData { get; }
    }
}
