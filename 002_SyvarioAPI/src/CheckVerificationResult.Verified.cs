namespace Syvario.API
{
    public partial class CheckVerificationResult
    {
        /// <summary>
        /// Gets a value indicating whether the verification was successful.
        /// </summary>
        public bool Verified { get; private set; }
    }
}
