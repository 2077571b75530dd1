using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Syvario.Generated.WebService;

namespace Syvario.API
{
    /// <summary>
    /// This class contains information about the server's terms of use.
    /// </summary>
    public class TermsOfUse
    {
        /// <summary>
        /// Gets the date when the terms of use were last changed.
        /// </summary>
        public DateTime LastChanged { get; private set; }

        /// <summary>
        /// Gets all available languages that the terms of use are available in.
        /// </summary>
        public IDictionary<CultureInfo, string> TextByLanguage { get; private set; }

        /// <summary>
        /// A null terms array from the server becomes an empty dictionary, so TextByLanguage is
        /// never null when built from a server result.
        /// </summary>
        internal TermsOfUse(TermsOfUseResult rawResult)
          : this(ConvertTextByLanguage(rawResult.terms), rawResult.changed)
        {
        }

        private static IDictionary<CultureInfo, string> ConvertTextByLanguage(TermsOfUseResultEntry[] dtos)
        {
            if (dtos == null)
                return new Dictionary<CultureInfo, string>();

            // ToDictionary throws if two server locales map to the same culture, so duplicate
            // language keys fail the whole conversion.
            return dtos.ToDictionary(entry => LocaleUtils.FromServerLocale(entry.key), entry => entry.value);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TermsOfUse"/> class.
        /// </summary>
        /// <param name="textByLanguage">Texts for each available language.</param>
        /// <param name="lastChanged">The date when the terms of use were last changed.</param>
        public TermsOfUse(IDictionary<CultureInfo, string> textByLanguage, DateTime lastChanged)
        {
            TextByLanguage = textByLanguage;
            LastChanged = lastChanged;
        }
    }
}
