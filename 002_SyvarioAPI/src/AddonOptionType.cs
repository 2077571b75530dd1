namespace Syvario.API
{
    /// <summary>
    /// The value type of an add-on option.
    /// </summary>
    public enum AddonOptionType
    {
        /// <summary>
        /// A boolean value
        /// </summary>
        Boolean,
        /// <summary>
        /// A floating point number
        /// </summary>
        Float,
        /// <summary>
        /// A whole number
        /// </summary>
        Integer,
        /// <summary>
        /// A text
        /// </summary>
        String
    }
}
