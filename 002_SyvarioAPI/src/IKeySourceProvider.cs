namespace Syvario.API
{
    /// <summary>
    /// Provides the source from which protection keys are derived.
    /// </summary>
    public interface IKeySourceProvider
    {
        /// <summary>
        /// Gets the key source.
        /// </summary>
        byte[] GetKeySource();
    }
}
