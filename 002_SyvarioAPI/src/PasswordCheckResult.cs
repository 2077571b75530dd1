using Syvario.Generated.WebService;

namespace Syvario.API
{
    /// <summary>
    /// Represents the password check result. The names just tell the missing properties of a password, not fulfilled properties are <c>true</c> and fulfilled
    /// properties are always <c>false</c>.
    /// </summary>
    public class PasswordCheckResult
    {
        /// <summary>
        /// A value between [0..1] indicating how secure the checked password is.
        /// </summary>
        public double Security { get; private set; }

        /// <summary>
        /// Whether the checked password is too short.
        /// </summary>
        public bool TooShort { get; private set; }

        /// <summary>
        /// Whether the checked password is too long.
        /// </summary>
        public bool TooLong { get; private set; }

        /// <summary>
        /// Whether the checked password has insufficient characteristics.
        /// </summary>
        public bool InsufficientCharacteristics { get; private set; }

        /// <summary>
        /// Whether the checked password has insufficient digits.
        /// </summary>
        public bool InsufficientDigits { get; private set; }

        /// <summary>
        /// Whether the checked password has insufficient alphabetical characters.
        /// </summary>
        public bool InsufficientAlphabetical { get; private set; }

        /// <summary>
        /// Whether the checked password has insufficient special characters.
        /// </summary>
        public bool InsufficientSpecial { get; private set; }

        /// <summary>
        /// Whether the checked password has insufficient upper case characters.
        /// </summary>
        public bool InsufficientUpper { get; private set; }

        /// <summary>
        /// Whether the checked password has insufficient lower case characters.
        /// </summary>
        public bool InsufficientLower { get; private set; }

        /// <summary>
        /// Whether the checked password contains whitespace characters.
        /// </summary>
        public bool IllegalWhitespace { get; private set; }

        /// <summary>
        /// Whether the checked password is contained in a blacklist.
        /// </summary>
        public bool IllegalWord { get; private set; }

        /// <summary>
        /// Whether the checked password contains illegal sequences of characters.
        /// </summary>
        public bool IllegalSequence { get; private set; }

        /// <summary>
        /// Whether the checked password contains illegal repetitions of characters.
        /// </summary>
        public bool IllegalRepetition { get; private set; }

        /// <summary>
        /// Whether the checked password contains illegal characters.
        /// </summary>
        public bool IllegalCharacter { get; private set; }

        /// <summary>
        /// Contains a string of illegal characters the password contains, if any.
        /// </summary>
        public string BlacklistedCharacters { get; private set; }

        /// <summary>
        /// A null dto throws at dto.security; only resultDTO may be absent.
        /// </summary>
        internal PasswordCheckResult(PasswordPolicyResult dto)
        {
            // A missing resultDTO reads as a password that failed no rule: every flag false and an
            // empty blacklist string, while security still comes from the dto itself. The dto
            // field illegalrepetition feeds IllegalRepetition. Each value is passed in the
            // parameter order of Init, so a reordering there must be mirrored here.
            Init(dto.security, dto.resultDTO?.tooShort ?? false, dto.resultDTO?.tooLong ?? false, dto.resultDTO?.insufficientCharacteristics ?? false, dto.resultDTO?.insufficientDigits ?? false, dto.resultDTO?.insufficientAlphabetical ?? false, dto.resultDTO?.insufficientSpecial ?? false, dto.resultDTO?.insufficientUpper ?? false, dto.resultDTO?.insufficientLower ?? false, dto.resultDTO?.illegalWhitespace ?? false, dto.resultDTO?.illegalWord ?? false, dto.resultDTO?.illegalSequence ?? false, dto.resultDTO?.illegalrepetition ?? false, dto.resultDTO?.illegalCharacter ?? false, dto.resultDTO?.blacklistedCharacters ?? "");
        }

        /// <param name="security">A value between [0..1] indicating how secure the checked password is.</param>
        /// <param name="tooShort">Whether the checked password is too short.</param>
        /// <param name="tooLong">Whether the checked password is too long.</param>
        /// <param name="insufficientCharacteristics">Whether the checked password has insufficient characteristics.</param>
        /// <param name="insufficientDigits">Whether the checked password has insufficient digits.</param>
        /// <param name="insufficientAlphabetical">Whether the checked password has insufficient alphabetical characters.</param>
        /// <param name="insufficientSpecial">Whether the checked password has insufficient special characters.</param>
        /// <param name="insufficientUpper">Whether the checked password has insufficient upper case characters.</param>
        /// <param name="insufficientLower">Whether the checked password has insufficient lower case characters.</param>
        /// <param name="illegalWhitespace">Whether the checked password contains whitespace characters.</param>
        /// <param name="illegalWord">Whether the checked password is contained in a blacklist.</param>
        /// <param name="illegalSequence">Whether the checked password contains illegal sequences of characters.</param>
        /// <param name="illegalRepetition">Whether the checked password contains illegal repetitions of characters.</param>
        /// <param name="illegalCharacter">Whether the checked password contains illegal characters.</param>
        /// <param name="blacklistedCharacters">Contains a string of illegal characters the password contains, if any.</param>
        public PasswordCheckResult(double security, bool tooShort, bool tooLong, bool insufficientCharacteristics, bool insufficientDigits, bool insufficientAlphabetical, bool insufficientSpecial, bool insufficientUpper, bool insufficientLower, bool illegalWhitespace, bool illegalWord, bool illegalSequence, bool illegalRepetition, bool illegalCharacter, string blacklistedCharacters)
        {
            Init(security, tooShort, tooLong, insufficientCharacteristics, insufficientDigits, insufficientAlphabetical, insufficientSpecial, insufficientUpper, insufficientLower, illegalWhitespace, illegalWord, illegalSequence, illegalRepetition, illegalCharacter, blacklistedCharacters);
        }

        /// <summary>
        /// Shared by both constructors so the public and service paths assign every property the
        /// same way. Security is stored without a range check, so the documented [0..1] range
        /// depends on the caller or the service.
        /// </summary>
        private void Init(double security, bool tooShort, bool tooLong, bool insufficientCharacteristics, bool insufficientDigits, bool insufficientAlphabetical, bool insufficientSpecial, bool insufficientUpper, bool insufficientLower, bool illegalWhitespace, bool illegalWord, bool illegalSequence, bool illegalRepetition, bool illegalCharacter, string blacklistedCharacters)
        {
            Security = security;
            TooShort = tooShort;
            TooLong = tooLong;
            InsufficientCharacteristics = insufficientCharacteristics;
            InsufficientDigits = insufficientDigits;
            InsufficientAlphabetical = insufficientAlphabetical;
            InsufficientSpecial = insufficientSpecial;
            InsufficientUpper = insufficientUpper;
            InsufficientLower = insufficientLower;
            IllegalWhitespace = illegalWhitespace;
            IllegalWord = illegalWord;
            IllegalSequence = illegalSequence;
            IllegalRepetition = illegalRepetition;
            IllegalCharacter = illegalCharacter;
            // Only the blacklist string goes through Args.AsRequired; the flags and security are
            // copied unchecked. The service path has already replaced a missing string with an
            // empty one.
            BlacklistedCharacters = Args.AsRequired(blacklistedCharacters, nameof(blacklistedCharacters));
        }
    }
}
