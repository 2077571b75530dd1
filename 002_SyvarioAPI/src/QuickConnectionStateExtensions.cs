/*
 * Converts the web service's QuickConnectionStateDTO into the API's QuickConnectionState;
 * RecipientQuickState uses it when built from a server result.
 */
using Syvario.Generated.WebService;
using System;

namespace Syvario.API
{
    /// <summary>
    /// Conversions for the state of a Quick connection.
    /// </summary>
    internal static class QuickConnectionStateExtensions
    {
        /// <summary>
        /// Each of the four DTO members maps to the API member of the same name. An unmapped value
        /// throws NotImplementedException rather than falling back to None.
        /// </summary>
        internal static QuickConnectionState ToQuickConnectionState(this QuickConnectionStateDTO instance)
        {
            switch (instance)
            {
                case QuickConnectionStateDTO.Established:
                    return QuickConnectionState.Established;
                case QuickConnectionStateDTO.PendingForRequestingUser:
                    return QuickConnectionState.PendingForRequestingUser;
                case QuickConnectionStateDTO.PendingForTargetUser:
                    return QuickConnectionState.PendingForTargetUser;
                case QuickConnectionStateDTO.None:
                    return QuickConnectionState.None;
                default:
                    throw new NotImplementedException("Unknown QuickConnectionStateDTO value " + instance);
            }
        }
    }
}
