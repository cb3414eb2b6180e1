/*
 * Three login help choices: retrieve username, reset password, set up online access.
 */
namespace PeltaLio.Shared.Enums
{
    public enum LoginHelpOption
    {
        RetrieveMyUsername,

        ResetPassword,

        SetUpMyOnlineAccess
    }
}
