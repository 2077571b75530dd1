using Syvario.Generated.WebService;
using System;
using System.Globalization;

namespace Syvario.API
{
    /// <summary>
    /// Class containing information about a language pack for different parts of the Syvario client.
    /// </summary>
    public class LanguagePack
    {
        /// <summary>
        /// Gets the language of the language pack.
        /// </summary>
        public CultureInfo Language { get; private set; }

        /// <summary>
        /// Gets the version of the language pack.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Gets the time of the last update of the language pack.
        /// </summary>
        public DateTime LastUpdate { get; private set; }

        /// <summary>
        /// lastUpdate arrives as a Unix timestamp and is converted before storing; the server
        /// locale string is converted to a CultureInfo.
        /// </summary>
        internal LanguagePack(languagePackDTO dto)
          : this(LocaleUtils.FromServerLocale(dto.language), dto.languagePackVersion, DateTimeUtils.FromUnixTimestamp(dto.lastUpdate))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LanguagePack"/> class.
        /// </summary>
        /// <param name="language">The language of the language pack.</param>
        /// <param name="version">The version of the language pack.</param>
        /// <param name="lastUpdate">The time of the last update of the language pack.</param>
        public LanguagePack(CultureInfo language, string version, DateTime lastUpdate)
        {
            // Version is kept as an opaque string and is not parsed or compared here.
            this.Language = language;
            this.Version = version;
            this.LastUpdate = lastUpdate;
        }
    }
}
