using Syvario.Generated.WebService;

namespace Syvario.API
{
    /// <summary>
    /// State for the recipient of a transfer, describing the QuickMode status to the user.
    /// </summary>
    public class RecipientQuickState
    {
        /// <summary>
        /// Gets a value indicating whether QuickMode is enabled on the server.
        /// </summary>
        public bool QuickEnabled { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the user was invited.
        /// </summary>
        public bool QuickInvited { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the invitation was accepted.
        /// </summary>
        public bool QuickInvitationAccepted { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a connection exists.
        /// </summary>
        public bool QuickConnectionMatching { get; private set; }

        /// <summary>
        /// Gets a value indicating whether a Quick connection has been established for a matching connection.
        /// </summary>
        public QuickConnectionState QuickConnectionState { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the user could have used the password access.
        /// </summary>
        public bool PasswordAccessPossible { get; private set; }

        /// <summary>
        /// The order here matches the public constructor, where the connection state comes before
        /// the matching flag, unlike the property order; the arguments are positional, so swapping
        /// the two booleans would still compile and give wrong results.
        /// </summary>
        internal RecipientQuickState(RecipientQuickStateResult result) : this(result.quickEnabled, result.quickInvited, result.quickInvitationAccepted, result.quickConnectionState.ToQuickConnectionState(), result.quickConnectionMatching, result.passwordAccessPossible)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecipientQuickState"/> class.
        /// </summary>
        /// <param name="quickEnabled">Indicates if the QuickMode is enabled on the server.</param>
        /// <param name="quickInvited">Indicates the current user was invited.</param>
        /// <param name="quickInvitationAccepted">Indicates if the recipient has accepted the invitation.</param>
        /// <param name="quickConnectionState">The state of the Quick connection.</param>
        /// <param name="quickConnectionMatching">Indicates if the recipient is considered a matching connection.</param>
        /// <param name="passwordAccessPossible">Indicates if the current user could have used the password access.</param>
        public RecipientQuickState(bool quickEnabled, bool quickInvited, bool quickInvitationAccepted, QuickConnectionState quickConnectionState, bool quickConnectionMatching, bool passwordAccessPossible)
        {
            // All values are stored as given; the flags are not checked against each other, so
            // combinations such as invited but not enabled are kept as they are.
            this.QuickEnabled = quickEnabled;
            this.QuickInvited = quickInvited;
            this.QuickInvitationAccepted = quickInvitationAccepted;
            this.QuickConnectionState = quickConnectionState;
            this.QuickConnectionMatching = quickConnectionMatching;
            this.PasswordAccessPossible = passwordAccessPossible;
        }
    }
}
