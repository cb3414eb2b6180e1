/*
 * Exposes one static, settable ISyvarenSDK instance that all callers share.
 */
namespace Syvaren
{
    public class SyvarenSDK
    {
        public static ISyvarenSDK Instance { get; set; }
    }
}
