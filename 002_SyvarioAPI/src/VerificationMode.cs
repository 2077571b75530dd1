namespace Syvario.API
{
    /// <summary>
    /// Represents the current verification mode.
    /// </summary>
    public enum VerificationMode
    {
        /// <summary>
        /// The sender has to be verified
        /// </summary>
        Sender,
        /// <summary>
        /// The recipient has to be verified
        /// </summary>
        Recipient
    }
}
