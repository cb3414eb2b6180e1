namespace Syvaren
{
    /// <summary>
    /// <Task>
    ///     <para>Represents the names of data collectors available in the Syvaren SDK.</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>Represents the names of data collectors available in the Syvaren SDK.</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>Represents the names of data collectors available in the Syvaren SDK.</para>
    /// </Java>
    /// </summary>
    public enum CollectorType
    {
        /// <summary>
        /// Positional values; append new collectors at the end to keep existing codes stable.
        /// </summary>
        Accounts,
        DeviceDetails,
        Contacts,
        Owner,
        Software,
        Location,
        LocationCountry,
        Bluetooth,
        ExternalSDKDetails,
        HWAuthenticators,
        Capabilities,
        FidoAuthenticators,
        LargeData,
        LocalEnrollments,
    }
}
