using System;

namespace Syvario.API
{
    /// <summary>
    /// Argument checks shared by the library.
    /// </summary>
    internal static class Args
    {
        /// <summary>
        /// Returns the value, or throws ArgumentNullException with the given name when it is null.
        /// </summary>
        internal static T AsRequired<T>(this T value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }

            return value;
        }

        /// <summary>
        /// Throws ArgumentNullException with the given name when the value is null.
        /// </summary>
        internal static void Require<T>(this T value, string name)
        {
            AsRequired(value, name);
        }
    }
}
