/*
 * Carries an error code and message, plus attached data kept both as an object and as a string.
 */
namespace Syvaren
{
    public class AuthenticationError
    {
        public AuthenticationErrorCode code { get; set; }
        public string message { get; set;}
        public object data { get; set; }
        public string dataJson { get; set; }
    }
}
