using System.Globalization;

namespace Syvario.API
{
    internal static class LocaleUtils
    {
        /// <summary>
        /// The server writes locales as "de" or "de_DE"; the culture name uses a hyphen instead.
        /// </summary>
        internal static CultureInfo FromServerLocale(string serverLocale)
        {
            return CultureInfo.GetCultureInfo(serverLocale.Replace('_', '-'));
        }
    }
}
