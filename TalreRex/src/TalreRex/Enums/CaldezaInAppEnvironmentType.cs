/*
 * Environment passed to ISdk.Configure, backed by long, with Sandbox as 0.
 */
namespace TalreRex.Enums
{
    public enum CaldezaInAppEnvironmentType : long
    {
        Sandbox,
        Production
    }
}
