/*
 * Wraps Windows DPAPI (ProtectedData) so bytes can be protected and restored under a user or
 * machine scope. Protect draws 64 fresh random bytes and passes them to DPAPI as extra entropy. It
 * then puts them in front of the DPAPI output. Unprotect splits that prefix back off and gives
 * both parts to DPAPI with the same scope.
 */
using System;
using System.Security.Cryptography;

namespace Syvario.API
{
    public class DpApiProtectionService : IProtectionService
    {
        private const int ENTROPY_SIZE = 64;

        public ProtectionScope ProtectionScope { get; private set; }

        public DpApiProtectionService(ProtectionScope protectionScope)
        {
            ProtectionScope = protectionScope.AsRequired("protectionScope");
        }

        public byte[] Protect(byte[] bytesToProtect)
        {
            bytesToProtect.Require("bytesToProtect");

            // Each call gets new entropy. It is stored unencrypted in the result so that Unprotect
            // can recover it.
            byte[] entropy = CreateEntropy(ENTROPY_SIZE);
            byte[] protectedBytes = ProtectedData.Protect(bytesToProtect, entropy, ProtectionScope.ToDataProtectionScope());

            // Layout is bytes 0–63 entropy, then the DPAPI blob; e.g. a 200-byte blob gives a
            // 264-byte result.
            byte[] resultBytes = new byte[ENTROPY_SIZE + protectedBytes.Length];
            Array.Copy(entropy, resultBytes, ENTROPY_SIZE);
            Array.Copy(protectedBytes, 0, resultBytes, ENTROPY_SIZE, protectedBytes.Length);

            return resultBytes;
        }

        public byte[] Unprotect(byte[] protectedBytes)
        {
            protectedBytes.Require("protectedBytes");

            // At least one byte must follow the 64-byte prefix, so input of exactly 64 bytes is
            // rejected.
            if (protectedBytes.Length <= ENTROPY_SIZE)
            {
                throw new ArgumentException("The provided byte[] does not contain enough data!", nameof(protectedBytes));
            }

            byte[] entropy = new byte[ENTROPY_SIZE];
            Array.Copy(protectedBytes, entropy, entropy.Length);

            byte[] unprotectedBytes = new byte[protectedBytes.Length - ENTROPY_SIZE];
            Array.Copy(protectedBytes, ENTROPY_SIZE, unprotectedBytes, 0, unprotectedBytes.Length);

            return ProtectedData.Unprotect(unprotectedBytes, entropy, ProtectionScope.ToDataProtectionScope());
        }

        private byte[] CreateEntropy(int length)
        {
            using (RandomNumberGenerator randomnessProvider = RandomNumberGenerator.Create())
            {
                byte[] entropy = new byte[length];
                randomnessProvider.GetBytes(entropy);
                return entropy;
            }
        }
    }
}
