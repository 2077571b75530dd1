namespace Syvario.API
{
    /// <summary>
    /// Whether an add-on option can be changed or seen by the user.
    /// </summary>
    public enum AddonOptionRestriction
    {
        /// <summary>
        /// The user can change the option
        /// </summary>
        Editable,
        /// <summary>
        /// The user can see but not change the option
        /// </summary>
        ReadOnly,
        /// <summary>
        /// The option is not shown to the user
        /// </summary>
        Invisible
    }
}
