namespace Syvario.API
{
    /// <summary>
    /// Who is able to unprotect data protected with DPAPI.
    /// </summary>
    public enum ProtectionScope
    {
        /// <summary>
        /// Only the current user
        /// </summary>
        CurrentUser,
        /// <summary>
        /// Any user of the local machine
        /// </summary>
        LocalMachine
    }
}
