namespace PeltaLio.Shared.Enums
{
    /// <summary>
    /// Callbacks from the Obvetra survey forms and intercepts, plus a signal for successful
    /// initialisation.
    /// </summary>
    public enum ObvetraMessageType
    {
        OnFormSubmitted,

        OnFormDisplayed,

        OnFormDismissed,

        OnFormClosed,

        OnInterceptDisplayed,

        OnInterceptClosed,

        OnInterceptDeclined,

        OnInterceptAccepted,

        OnInterceptDefer,

        OnObvetraInitSuccessful,
    }
}
