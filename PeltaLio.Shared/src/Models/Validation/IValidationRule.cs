/*
 * A single check over a T value, paired with its failure message.
 */
namespace PeltaLio.Shared.Models.Validation
{
    public interface IValidationRule<T>
    {
        string ValidationMessage { get; set; }
        bool Check(T value);
    }
}
