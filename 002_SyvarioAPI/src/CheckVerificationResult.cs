using Syvario.Generated.WebService;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Syvario.API
{
    public partial class CheckVerificationResult
    {
        /// <summary>
        /// Gets the mode the verification is in.
        /// </summary>
        public VerificationMode VerificationMode { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the user is verified for the current session.
        /// If the user passed the verification, you don't need to call this method again until a new email address is entered.
        /// </summary>
        public bool UserVerified { get; set; }

        /// <summary>
        /// Gets a value indicating whether QuickMode is activated on the server.
        /// </summary>
        public bool QuickEnabled { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a code must be sent to verify the email address and if an activation or recovery-procedure is required.
        /// </summary>
        public bool ActivationRequired { get; private set; }

        /// <summary>
        /// Gets a collection of clients for which QuickMode has been enabled in the current Server (Supporting QuickMode on client but not activated is not included).
        /// </summary>
        public ICollection<ClientInformation> QuickEnabledClients { get; private set; }

        /// <summary>
        /// Gets contact information of one or more system administrators who can help with the resolution or help to activate an E-Mail address, if necessary.
        /// </summary>
        public IDictionary<CultureInfo, string> AdministratorActivationContactDetails { get; private set; }

        /// <summary>
        /// Gets the length of the verification code.
        /// </summary>
        public int ActivationCodeLength { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the client is allowed to verify via its own QuickMode, 
        /// sometimes servers only allow the web application to perform the verification.
        /// </summary>
        public bool ClientVerificationAllowed { get; private set; }

        /// <summary>
        /// The server's senderVerification flag picks Sender when true and Recipient otherwise; the
        /// server's recovery fields become ActivationRequired and ActivationCodeLength.
        /// </summary>
        internal CheckVerificationResult(Syvario.Generated.WebService.CheckVerificationResult dto)
          : this(dto.senderVerification ? VerificationMode.Sender : VerificationMode.Recipient,
                 dto.verified, dto.userVerified, dto.quickEnabled, dto.recoveryRequired,
                 ConvertQuickEnabledClients(dto.quickEnabledClients),
                 ConvertAdminContactDetails(dto.adminContactDetails),
                 dto.recoveryCodeLength, dto.clientVerificationAllowed)
        {
        }

        private static ICollection<ClientInformation> ConvertQuickEnabledClients(ClientDTO[] dtos)
        {
            // A null client list becomes an empty list, so QuickEnabledClients is never null when
            // built from a server result.
            if (dtos == null)
                return new List<ClientInformation>();

            return dtos.Select(dto => new ClientInformation(dto)).ToList();
        }

        private static IDictionary<CultureInfo, string> ConvertAdminContactDetails(CheckVerificationResultEntry[] dtos)
        {
            if (dtos == null)
                return new Dictionary<CultureInfo, string>();

            // Duplicate locales from the server make ToDictionary throw and fail the whole
            // conversion.
            return dtos.ToDictionary(dto => LocaleUtils.FromServerLocale(dto.key), dto => dto.value);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckVerificationResult"/> class.
        /// </summary>
        /// <param name="verificationMode">Gets the mode the verification is in.</param>
        /// <param name="verified">Indicates whether the verification was successful.</param>
        /// <param name="userVerified">Indicates whether the user was already verified.</param>
        /// <param name="quickEnabled">Indicates whether the agent should provide QuickMode functionality.</param>
        /// <param name="activationRequired">Indicates whether a verification code is required.</param>
        /// <param name="quickEnabledClients">A collection of users that have QuickMode enabled.</param>
        /// <param name="adminContactDetails">A collection of users that can be contacted should the verification fail.</param>
        /// <param name="activationCodeLength">The length of the verification code.</param>
        /// <param name="clientVerificationAllowed">Indicates whether the client is allowed to verify the email address itself.</param>
        public CheckVerificationResult(VerificationMode verificationMode, bool verified, bool userVerified, bool quickEnabled, bool activationRequired, ICollection<ClientInformation> quickEnabledClients, IDictionary<CultureInfo, string> adminContactDetails, int activationCodeLength, bool clientVerificationAllowed)
        {
            this.VerificationMode = verificationMode;
            // Verified is declared in another part of this partial class.
            this.Verified = verified;
            // UserVerified has a public setter, so callers can change it after construction,
            // unlike the other properties.
            this.UserVerified = userVerified;
            this.QuickEnabled = quickEnabled;
            this.ActivationRequired = activationRequired;
            this.QuickEnabledClients = quickEnabledClients;
            this.AdministratorActivationContactDetails = adminContactDetails;
            // The code length is stored as received and is not range-checked.
            this.ActivationCodeLength = activationCodeLength;
            this.ClientVerificationAllowed = clientVerificationAllowed;
        }
    }
}
