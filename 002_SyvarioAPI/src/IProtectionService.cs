namespace Syvario.API
{
    /// <summary>
    /// Protects data so that only this service can read it back.
    /// </summary>
    public interface IProtectionService
    {
        /// <summary>
        /// Protects the given bytes.
        /// </summary>
        byte[] Protect(byte[] bytesToProtect);

        /// <summary>
        /// Returns the bytes that were given to <see cref="Protect"/>.
        /// </summary>
        byte[] Unprotect(byte[] protectedBytes);
    }
}
