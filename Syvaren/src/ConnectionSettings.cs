namespace Syvaren
{
    /// <summary>
    /// <Task>
    ///     <para>Represents the Syvaren SDK connection settings.</para>
    /// </Task>
    /// <Objective-C>
    ///     <para>Represents the Syvaren SDK connection settings.</para>
    /// </Objective-C>
    /// <Java>
    ///     <para>Represents the Syvaren SDK connection settings.</para>
    /// </Java>
    /// </summary>
    public struct ConnectionSettings
    {
        public string AppId { get; set; }
        public string Realm { get; set; }
        public string ServerAddress { get; set; }
        public string TokenName { get; set; }

        /// <summary>
        /// Paired with TokenName; both are plain strings with no validation here.
        /// </summary>
        public string Token { get;set; }
    }
}
