using Syvario.Generated.WebService;

namespace Syvario.API
{
    /// <summary>
    /// Holds an add-on option value and its type.
    /// </summary>
    public class AddonOptionValue
    {
        /// <summary>
        /// Whether the add-on option is editable.
        /// </summary>
        public AddonOptionRestriction Restriction { get; private set; }

        /// <summary>
        /// The value type of the add-on option.
        /// </summary>
        public AddonOptionType Type { get; private set; }

        /// <summary>
        /// The value of the add-on option.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// A null dto throws on the first member access. Either enum conversion throws
        /// NotImplementedException for a type or restriction that has no public counterpart, so no
        /// object is built from an unknown service value.
        /// </summary>
        internal AddonOptionValue(AddonOptionValueDTO dto) : this(dto.value, dto.type.ToAddonOptionType(),
            dto.restriction.ToAddonOptionRestriction())
        {
        }

        /// <param name="value">The value of the add-on option.</param>
        /// <param name="type">The value type of the add-on option.</param>
        /// <param name="restriction">Whether the add-on option is editable.</param>
        public AddonOptionValue(string value, AddonOptionType type, AddonOptionRestriction restriction)
        {
            Value = value;
            Type = type;
            Restriction = restriction;
        }
    }
}
