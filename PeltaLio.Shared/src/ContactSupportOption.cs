namespace PeltaLio.Shared
{
    /// <summary>
    /// Contact support options
    /// </summary>
    public enum ContactSupportOption
    {
        /// <summary>
        /// Find answers to frequently asked questions
        /// </summary>
        FindAnswersToFAQ,

        /// <summary>
        /// Leave app feedback
        /// </summary>
        LeaveAppFeedback,

        /// <summary>
        /// Make an appointment
        /// </summary>
        MakeAnAppointment,

        /// <summary>
        /// Find a branch or ATM
        /// </summary>
        FindBranchOrATM,

        /// <summary>
        /// Call us
        /// </summary>
        CallUs,

        /// <summary>
        /// Unenroll online access
        /// </summary>
        UnenrollOnlineAccess
    }
}
