/*
 * Turns the API's ProtectionScope into the DataProtectionScope that ProtectedData expects.
 * CurrentUser and LocalMachine map by name, and any other value throws NotSupportedException.
 */
using System;
using System.Security.Cryptography;

namespace Syvario.API
{
    internal static class ProtectionScopeExtensions
    {
        public static DataProtectionScope ToDataProtectionScope(this ProtectionScope protectionScope)
        {
            switch (protectionScope)
            {
                case ProtectionScope.CurrentUser:
                    return DataProtectionScope.CurrentUser;
                case ProtectionScope.LocalMachine:
                    return DataProtectionScope.LocalMachine;
                default:
                    throw new NotSupportedException($"Unknown {nameof(ProtectionScope)} {protectionScope}!");
            }
        }
    }
}
