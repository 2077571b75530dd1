namespace Syvario.API
{
    /// <summary>
    /// Information about a pre-processed file and the information provided by the pre-processor.
    /// </summary>
    public class PreProcessingOutputInfo
    {
        /// <summary>
        /// The name of the file that was used in the upload and that needs to be used in the next steps.
        /// </summary>
        public string TransferFileName { get; private set; }

        /// <summary>
        /// Information provided by the pre-processor.
        /// </summary>
        public string PreProcessingOutput { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreProcessingOutputInfo"/> class.
        /// </summary>
        /// <param name="transferFileName">The name of the file that was used in the upload and that needs to be used in the next steps.</param>
        /// <param name="preProcessingOutput">Information provided by the pre-processor.</param>
        public PreProcessingOutputInfo(string transferFileName, string preProcessingOutput)
        {
            // The values are stored unchecked, so either may be null or empty; the object keeps
            // exactly what the caller passed in.
            TransferFileName = transferFileName;
            PreProcessingOutput = preProcessingOutput;
        }
    }
}
