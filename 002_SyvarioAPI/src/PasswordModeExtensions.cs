/*
 * Converts between the generated web service enum passwordMode and the API enum PasswordMode,
 * member for member in both directions (generated, manual, none). Any value outside these three
 * throws NotImplementedException naming the value.
 */
using Syvario.Generated.WebService;
using System;

namespace Syvario.API
{
    internal static class PasswordModeExtensions
    {
        internal static PasswordMode ToPasswordMode(this passwordMode instance)
        {
            switch (instance)
            {
                case passwordMode.generated:
                    return PasswordMode.Generated;
                case passwordMode.manual:
                    return PasswordMode.Manual;
                case passwordMode.none:
                    return PasswordMode.None;
                default:
                    throw new NotImplementedException("Unknown passwordMode value " + instance);
            }
        }

        /// <summary>
        /// Inverse of ToPasswordMode. A new member needs a case in both methods, or conversion of
        /// it throws.
        /// </summary>
        internal static passwordMode ToPasswordModeDto(this PasswordMode instance)
        {
            switch (instance)
            {
                case PasswordMode.Generated:
                    return passwordMode.generated;
                case PasswordMode.Manual:
                    return passwordMode.manual;
                case PasswordMode.None:
                    return passwordMode.none;
                default:
                    throw new NotImplementedException("Unknown PasswordMode value " + instance);
            }
        }
    }
}
