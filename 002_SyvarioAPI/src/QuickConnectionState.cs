namespace Syvario.API
{
    /// <summary>
    /// The state of a Quick connection.
    /// </summary>
    public enum QuickConnectionState
    {
        /// <summary>
        /// The connection is established
        /// </summary>
        Established,
        /// <summary>
        /// The connection waits for the requesting user
        /// </summary>
        PendingForRequestingUser,
        /// <summary>
        /// The connection waits for the target user
        /// </summary>
        PendingForTargetUser,
        /// <summary>
        /// There is no connection
        /// </summary>
        None
    }
}
