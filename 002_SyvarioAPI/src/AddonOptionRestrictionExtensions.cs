/*
 * Translates the generated web-service restriction enum into the public AddonOptionRestriction,
 * one case per member, so that public types such as AddonOptionValue never expose the generated
 * type; AddonOptionValue's internal DTO constructor calls this method.
 */
using System;
using Syvario.Generated.WebService;

namespace Syvario.API
{
    internal static class AddonOptionRestrictionExtensions
    {
        internal static AddonOptionRestriction ToAddonOptionRestriction(this addonOptionRestriction instance)
        {
            switch (instance)
            {
                case addonOptionRestriction.Editable:
                {
                    return AddonOptionRestriction.Editable;
                }
                case addonOptionRestriction.ReadOnly:
                {
                    return AddonOptionRestriction.ReadOnly;
                }
                case addonOptionRestriction.Invisible:
                {
                    return AddonOptionRestriction.Invisible;
                }
                // Any value with no case here throws, including an integer cast to the enum that
                // is out of range, rather than falling back to a default restriction.
                default:
                {
                    throw new NotImplementedException($"Unknown addonOptionRestriction value {instance}");
                }
            }
        }
    }
}
