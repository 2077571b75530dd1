/*
 * Maps the generated addonOptionValueType onto the public AddonOptionType by name (Boolean, Float,
 * Integer and String), so the AddonOptionValue built from a DTO reports its type with the public
 * enum.
 */
using System;
using Syvario.Generated.WebService;

namespace Syvario.API
{
    internal static class AddonOptionTypeExtensions
    {
        internal static AddonOptionType ToAddonOptionType(this addonOptionValueType instance)
        {
            switch (instance)
            {
                case addonOptionValueType.Boolean:
                {
                    return AddonOptionType.Boolean;
                }
                case addonOptionValueType.Float:
                {
                    return AddonOptionType.Float;
                }
                case addonOptionValueType.Integer:
                {
                    return AddonOptionType.Integer;
                }
                case addonOptionValueType.String:
                {
                    return AddonOptionType.String;
                }
                // An unmatched value throws NotImplementedException naming the value, so an
                // unknown type never gets through as a wrong but valid AddonOptionType.
                default:
                {
                    throw new NotImplementedException($"Unknown addonOptionValueType value {instance}");
                }
            }
        }
    }
}
