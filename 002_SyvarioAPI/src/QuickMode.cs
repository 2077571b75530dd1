namespace Syvario.API
{
    /// <summary>
    /// Whether QuickMode verifies senders automatically.
    /// </summary>
    public enum QuickMode
    {
        /// <summary>
        /// QuickMode is enabled
        /// </summary>
        Enabled,
        /// <summary>
        /// QuickMode is enabled once a Quick connection is established
        /// </summary>
        EnabledIfEstablished,
        /// <summary>
        /// QuickMode is disabled
        /// </summary>
        Disabled
    }
}
