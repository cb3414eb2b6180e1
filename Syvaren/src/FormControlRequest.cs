/*
 * Lists the control requests a form can send: submit, abort or escape.
 */
namespace Syvaren
{
    public enum FormControlRequest
    {
        Submit,
        Abort,
        Escape,
    }
}
