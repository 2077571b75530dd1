namespace Syvario.API
{
    /// <summary>
    /// How the password of a transfer is set.
    /// </summary>
    public enum PasswordMode
    {
        /// <summary>
        /// The password is generated
        /// </summary>
        Generated,
        /// <summary>
        /// The password is entered by the user
        /// </summary>
        Manual,
        /// <summary>
        /// No password is used
        /// </summary>
        None
    }
}
