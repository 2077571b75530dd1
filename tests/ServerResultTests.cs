/*
 * Checks that the public result types copy their fields from the web service's DTOs, and that
 * enums map across by member name. Each constructor test fills a DTO, builds the public type from
 * it and compares field by field. Several tests pass an empty DTO to check that null arrays become
 * empty collections and that missing parts give default values. AssertSameNames walks every member
 * of a source enum through a mapping, and UnknownValuesThrow casts 99 to each enum to check that
 * an unmatched value throws.
 */
using System;
using System.Globalization;
using System.Linq;
using Syvario.API;
using Syvario.Generated.WebService;
using Xunit;
using CheckVerificationResult = Syvario.API.CheckVerificationResult;
using CheckVerificationResultDto = Syvario.Generated.WebService.CheckVerificationResult;

namespace Backend.Tests
{
    /// <summary>
    /// The public result types read from the web service's DTOs, and the enum mappings.
    /// </summary>
    public class ServerResultTests
    {
        [Fact]
        public void CheckVerificationResultTakesTheServerFields()
        {
            var lastUse = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            // True and false values are mixed across the boolean fields, so a swapped pair of
            // fields would fail the comparison below.
            var dto = new CheckVerificationResultDto
            {
                senderVerification = true, verified = true, userVerified = false, quickEnabled = true,
                recoveryRequired = true, recoveryCodeLength = 6, clientVerificationAllowed = false,
                quickEnabledClients = new[] { new ClientDTO { clientID = "id", clientName = "name", clientVersion = "1.0", platform = "win", lastIP = "::1", lastUse = lastUse } },
                adminContactDetails = new[] { new CheckVerificationResultEntry { key = "de_DE", value = "Admin" } }
            };

            var result = new CheckVerificationResult(dto);

            // senderVerification true gives Sender mode. The empty-DTO test below shows that false
            // gives Recipient.
            Assert.Equal(VerificationMode.Sender, result.VerificationMode);
            // The DTO's recoveryRequired is read as ActivationRequired and recoveryCodeLength as
            // ActivationCodeLength, even though the names differ.
            Assert.Equal(new[] { true, false, true, true, false },
                new[] { result.Verified, result.UserVerified, result.QuickEnabled, result.ActivationRequired, result.ClientVerificationAllowed });
            Assert.Equal(6, result.ActivationCodeLength);
            var client = Assert.Single(result.QuickEnabledClients);
            Assert.Equal(new[] { "id", "name", "1.0", "win", "::1" }, new[] { client.Id, client.Name, client.Version, client.Platform, client.LastIpAddress });
            Assert.Equal(lastUse, client.LastUse);
            // The key "de_DE" uses an underscore and is stored as the culture de-DE, so the lookup
            // is by CultureInfo.
            Assert.Equal("Admin", result.AdministratorActivationContactDetails[new CultureInfo("de-DE")]);
        }

        [Fact]
        public void CheckVerificationResultWithoutListsIsForTheRecipientWithEmptyCollections()
        {
            // A DTO with no arrays set gives empty collections, not null, so callers can enumerate
            // them without a null check.
            var result = new CheckVerificationResult(new CheckVerificationResultDto());

            Assert.Equal(VerificationMode.Recipient, result.VerificationMode);
            Assert.Empty(result.QuickEnabledClients);
            Assert.Empty(result.AdministratorActivationContactDetails);
        }

        [Fact]
        public void PasswordCheckResultTakesEachFlagFromResultDto()
        {
            // The flags alternate true and false in declaration order, so mapping any flag from
            // its neighbour would fail.
            var dto = new PasswordPolicyResult
            {
                security = 0.25,
                resultDTO = new PasswordPolicyResultDTO
                {
                    tooShort = true, tooLong = false, insufficientCharacteristics = true, insufficientDigits = false,
                    insufficientAlphabetical = true, insufficientSpecial = false, insufficientUpper = true, insufficientLower = false,
                    illegalWhitespace = true, illegalWord = false, illegalSequence = true, illegalrepetition = false,
                    illegalCharacter = true, blacklistedCharacters = "§"
                }
            };

            var result = new PasswordCheckResult(dto);

            Assert.Equal(0.25, result.Security);
            Assert.Equal(new[] { true, false, true, false, true, false, true, false, true, false, true, false, true },
                new[]
                {
                    result.TooShort, result.TooLong, result.InsufficientCharacteristics, result.InsufficientDigits,
                    result.InsufficientAlphabetical, result.InsufficientSpecial, result.InsufficientUpper, result.InsufficientLower,
                    result.IllegalWhitespace, result.IllegalWord, result.IllegalSequence, result.IllegalRepetition, result.IllegalCharacter
                });
            Assert.Equal("§", result.BlacklistedCharacters);

            // illegalrepetition, with a lower-case r, was false above. Flipping it shows that
            // IllegalRepetition follows that field and is not fixed at false.
            dto.resultDTO.illegalrepetition = true;
            Assert.True(new PasswordCheckResult(dto).IllegalRepetition);
        }

        [Fact]
        public void PasswordCheckResultWithoutResultDtoFailsNoRule()
        {
            // With resultDTO left null, the constructor still succeeds and still copies Security
            // from the outer result.
            var result = new PasswordCheckResult(new PasswordPolicyResult { security = 0.75 });

            Assert.Equal(0.75, result.Security);
            Assert.False(result.TooShort || result.TooLong || result.InsufficientCharacteristics || result.InsufficientDigits
                || result.InsufficientAlphabetical || result.InsufficientSpecial || result.InsufficientUpper || result.InsufficientLower
                || result.IllegalWhitespace || result.IllegalWord || result.IllegalSequence || result.IllegalRepetition || result.IllegalCharacter);
            // The blacklist is an empty string rather than null when resultDTO is missing.
            Assert.Equal("", result.BlacklistedCharacters);
        }

        [Fact]
        public void RecipientQuickStateKeepsEachFlagInPlace()
        {
            // quickConnectionMatching is false between true neighbours, so a shift between
            // adjacent flags would be caught.
            var state = new RecipientQuickState(new RecipientQuickStateResult
            {
                quickEnabled = true, quickInvited = false, quickInvitationAccepted = true,
                quickConnectionState = QuickConnectionStateDTO.PendingForTargetUser, quickConnectionMatching = false, passwordAccessPossible = true
            });

            Assert.Equal(new[] { true, false, true, false, true },
                new[] { state.QuickEnabled, state.QuickInvited, state.QuickInvitationAccepted, state.QuickConnectionMatching, state.PasswordAccessPossible });
            Assert.Equal(QuickConnectionState.PendingForTargetUser, state.QuickConnectionState);
        }

        [Fact]
        public void LanguagePackReadsTheServerLocaleAndUnixTimestamp()
        {
            // "pt_BR" is read as culture pt-BR. lastUpdate counts seconds since the Unix epoch in
            // UTC: 1700000000 s is 19675 whole days plus 80000 s, and 80000 s is 22 h 13 min 20 s,
            // the time of day expected below.
            var pack = new LanguagePack(new languagePackDTO { language = "pt_BR", languagePackVersion = "7", lastUpdate = 1700000000 });

            Assert.Equal(new CultureInfo("pt-BR"), pack.Language);
            Assert.Equal("7", pack.Version);
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), pack.LastUpdate);
            // Kind is checked on its own line because DateTime equality compares only ticks and
            // ignores Kind.
            Assert.Equal(DateTimeKind.Utc, pack.LastUpdate.Kind);
        }

        [Fact]
        public void TermsOfUseAreKeyedByCulture()
        {
            var changed = new DateTime(2025, 5, 6);
            // One key is a neutral culture ("de") and one uses an underscore ("en_GB"), and both
            // are turned into CultureInfo keys.
            var terms = new TermsOfUse(new TermsOfUseResult
            {
                changed = changed,
                terms = new[] { new TermsOfUseResultEntry { key = "de", value = "Bedingungen" }, new TermsOfUseResultEntry { key = "en_GB", value = "Terms" } }
            });

            Assert.Equal(changed, terms.LastChanged);
            Assert.Equal("Bedingungen", terms.TextByLanguage[new CultureInfo("de")]);
            Assert.Equal("Terms", terms.TextByLanguage[new CultureInfo("en-GB")]);
            // Without terms the dictionary is empty, not null.
            Assert.Empty(new TermsOfUse(new TermsOfUseResult()).TextByLanguage);
        }

        [Fact]
        public void AddonOptionValueTakesValueTypeAndRestriction()
        {
            var value = new AddonOptionValue(new AddonOptionValueDTO { value = "3", type = addonOptionValueType.Integer, restriction = addonOptionRestriction.ReadOnly });

            Assert.Equal("3", value.Value);
            Assert.Equal(AddonOptionType.Integer, value.Type);
            Assert.Equal(AddonOptionRestriction.ReadOnly, value.Restriction);
        }

        /// <summary>
        /// Both sides are turned into their names, and case is ignored, so lower-case generated
        /// names such as passwordMode members still match. The same check works for a mapping to
        /// string.
        /// </summary>
        private static void AssertSameNames<TFrom, TTo>(Func<TFrom, TTo> map)
        {
            foreach (var value in Enum.GetValues(typeof(TFrom)).Cast<TFrom>())
            {
                Assert.Equal(value.ToString(), map(value).ToString(), ignoreCase: true);
            }
        }

        [Fact]
        public void EnumsMapToTheValueOfTheSameName()
        {
            AssertSameNames<passwordMode, PasswordMode>(PasswordModeExtensions.ToPasswordMode);
            AssertSameNames<PasswordMode, passwordMode>(PasswordModeExtensions.ToPasswordModeDto);
            AssertSameNames<QuickModeDTO, QuickMode>(QuickModeExtensions.ToQuickMode);
            AssertSameNames<QuickConnectionStateDTO, QuickConnectionState>(QuickConnectionStateExtensions.ToQuickConnectionState);
            AssertSameNames<addonOptionValueType, AddonOptionType>(AddonOptionTypeExtensions.ToAddonOptionType);
            AssertSameNames<addonOptionRestriction, AddonOptionRestriction>(AddonOptionRestrictionExtensions.ToAddonOptionRestriction);
            // ToRequestString returns a string that must equal the member's name, ignoring case.
            AssertSameNames<EmailFormat, string>(EmailFormatExtensions.ToRequestString);
        }

        [Fact]
        public void UnknownValuesThrow()
        {
            // Each mapping throws NotImplementedException for a value it has no case for. The
            // protection-scope mapping on the last line throws NotSupportedException instead.
            Assert.Throws<NotImplementedException>(() => ((passwordMode)99).ToPasswordMode());
            Assert.Throws<NotImplementedException>(() => ((PasswordMode)99).ToPasswordModeDto());
            Assert.Throws<NotImplementedException>(() => ((QuickModeDTO)99).ToQuickMode());
            Assert.Throws<NotImplementedException>(() => ((QuickConnectionStateDTO)99).ToQuickConnectionState());
            Assert.Throws<NotImplementedException>(() => ((addonOptionValueType)99).ToAddonOptionType());
            Assert.Throws<NotImplementedException>(() => ((addonOptionRestriction)99).ToAddonOptionRestriction());
            Assert.Throws<NotImplementedException>(() => ((EmailFormat)99).ToRequestString());
            Assert.Throws<NotSupportedException>(() => ((ProtectionScope)99).ToDataProtectionScope());
        }
    }
}
