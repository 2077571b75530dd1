namespace Syvario.API
{
    /// <summary>
    /// The format of an email.
    /// </summary>
    public enum EmailFormat
    {
        /// <summary>
        /// HTML mail
        /// </summary>
        Html,
        /// <summary>
        /// Plain text mail
        /// </summary>
        Plain
    }
}
