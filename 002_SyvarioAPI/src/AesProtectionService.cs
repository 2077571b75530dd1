using System;
using System.IO;
using System.Security.Cryptography;

namespace Syvario.API
{
    /// <summary>
    /// A protection service that uses AES to encrypt the data.
    /// Format of encrypted data:
    /// - 1 byte version (VERSION)
    /// - 10 bytes salt for key derivation
    /// - 16 bytes initialization vector (iv)
    /// - 32 bytes hmac
    /// - rest aes encrypted data
    /// </summary>
    public class AesProtectionService : IProtectionService
    {
        /// <summary>
        /// The current version for encrypted data provided by this class.
        /// </summary>
        private const byte VERSION = 1;

        /// <summary>
        /// The key size for AES encryption.
        /// </summary>
        private const int KEY_SIZE = 32;

        /// <summary>
        /// The block length for AES encryption.
        /// </summary>
        private const int BLOCK_LENGTH = 16;

        /// <summary>
        /// The padding mode for AES encryption.
        /// </summary>
        private const PaddingMode PADDING_MODE = PaddingMode.PKCS7;

        /// <summary>
        /// The cipher mode for AES encryption.
        /// </summary>
        private const CipherMode CIPHER_MODE = CipherMode.CBC;

        /// <summary>
        /// The length of result of the HMAC256 to be used in encryption.
        /// </summary>
        private const int HMAC_RESULT_LENGTH = 32;

        /// <summary>
        /// The length of the salt used in key derivation.
        /// </summary>
        private const int KDF_SALT_LENGTH = 10;

        /// <summary>
        /// The iterations of the key derivation.
        /// </summary>
        private const int KDF_ITERATIONS = 64000;

        /// <summary>
        /// The length of the metadata header with which the encrypted data needs to be wrapped.
        /// </summary>
        private const int METADATA_LENGTH = 59;

        /// <summary>
        /// The key source provider for key derivation.
        /// </summary>
        private readonly IKeySourceProvider keySourceProvider;

        public AesProtectionService(IKeySourceProvider keySourceProvider)
        {
            this.keySourceProvider = keySourceProvider.AsRequired(nameof(keySourceProvider));
        }

        public byte[] Protect(byte[] bytesToProtect)
        {
            bytesToProtect.Require(nameof(bytesToProtect));

            // A new salt is used per call, so each output gets its own derived key; the key source
            // itself stays fixed per machine.
            byte[] salt = GenerateRandomBytes(KDF_SALT_LENGTH);
            byte[] key = DeriveKey(keySourceProvider.GetKeySource(), salt);
            byte[] iv = GenerateRandomBytes(BLOCK_LENGTH);
            // The HMAC is computed over the plaintext with the same derived key, and Unprotect
            // checks it after decryption.
            byte[] hmac = GenerateHmac(bytesToProtect, key);

            // The header is written before the ciphertext; Unprotect reads the fields in the order
            // version, salt, IV, HMAC.
            byte[] metadata = WrapMetadata(iv, salt, hmac);

            using (var aesAlgorithm = InitAes())
            {
                var encryptor = aesAlgorithm.CreateEncryptor(key, iv);

                using (MemoryStream encryptedDataStream = new MemoryStream())
                {
                    // write meta data
                    encryptedDataStream.Write(metadata, 0, metadata.Length);

                    // write encrypted data
                    using (CryptoStream cryptoStream = new CryptoStream(encryptedDataStream, encryptor, CryptoStreamMode.Write))
                    {
                        // Disposing the CryptoStream flushes the final padded block, so ToArray
                        // must run after the using block ends.
                        cryptoStream.Write(bytesToProtect, 0, bytesToProtect.Length);
                    }

                    // Output length is 59 + the padded length; for example, 20 input bytes pad to
                    // 32, giving 91 bytes in total.
                    return encryptedDataStream.ToArray();
                }
            }
        }

        public byte[] Unprotect(byte[] protectedBytes)
        {
            protectedBytes.Require(nameof(protectedBytes));

            // check length of data first, if insufficient, throw an invalid store exception
            if (protectedBytes.Length < METADATA_LENGTH + BLOCK_LENGTH) // data part must hold at least one block
            {
                // The minimum is 59 + 16 = 75 bytes, because PKCS7 always produces at least one
                // full 16-byte block.
                throw new InvalidStoreException($"Insufficient data provided, length is {protectedBytes.Length}!");
            }

            // read metadata
            byte version = protectedBytes[0];

            // Only format version 1 is read; any other leading byte is rejected before a key is
            // derived.
            if (version != VERSION)
            {
                throw new InvalidStoreException($"The encrypted data is not compatible, found version {version}, expected {VERSION}!");
            }

            int readerPos = 1;
            byte[] salt = new byte[KDF_SALT_LENGTH];
            Array.Copy(protectedBytes, readerPos, salt, 0, KDF_SALT_LENGTH);
            readerPos += KDF_SALT_LENGTH;

            byte[] iv = new byte[BLOCK_LENGTH];
            Array.Copy(protectedBytes, readerPos, iv, 0, BLOCK_LENGTH);
            readerPos += BLOCK_LENGTH;

            byte[] hmac = new byte[HMAC_RESULT_LENGTH];
            Array.Copy(protectedBytes, readerPos, hmac, 0, HMAC_RESULT_LENGTH);

            // derive key
            byte[] key = DeriveKey(keySourceProvider.GetKeySource(), salt);

            // decrypt data
            byte[] decrypted;
            using (var aesAlgorithm = InitAes())
            {
                var decryptor = aesAlgorithm.CreateDecryptor(key, iv);

                using (MemoryStream decryptedDataStream = new MemoryStream())
                {
                    try
                    {
                        // write decrypted data
                        using (CryptoStream cryptoStream = new CryptoStream(decryptedDataStream, decryptor, CryptoStreamMode.Write))
                        {
                            // The ciphertext starts right after the 59-byte header, that is 1 + 10
                            // + 16 + 32 bytes.
                            cryptoStream.Write(protectedBytes, METADATA_LENGTH, protectedBytes.Length - METADATA_LENGTH);
                        }
                    }
                    catch (CryptographicException e) // occurs with an invalid key during padding
                    {
                        // A wrong key usually shows up here as invalid padding, so it is reported
                        // as a key error rather than corrupt data.
                        throw new InvalidKeyException("Decryption failed due to an invalid key!", e);
                    }

                    decrypted = decryptedDataStream.ToArray();
                }
            }

            // check hmac
            if (!CheckHmac(decrypted, hmac, key))
            {
                // This catches a wrong key whose padding happened to decrypt as valid, and also
                // any altered ciphertext.
                throw new InvalidKeyException("Decryption failed due to an invalid key!");
            }

            return decrypted;
        }

        private Aes InitAes()
        {
            Aes aesAlgorithm = new AesManaged();
            // These settings must match KEY_SIZE (32 bytes = 256 bits) and BLOCK_LENGTH (16 bytes
            // = 128 bits).
            aesAlgorithm.KeySize = 256;
            aesAlgorithm.BlockSize = 128;
            aesAlgorithm.Mode = CIPHER_MODE;
            aesAlgorithm.Padding = PADDING_MODE;
            return aesAlgorithm;
        }

        private byte[] WrapMetadata(byte[] iv, byte[] salt, byte[] hmac)
        {
            // 59 = 1 version byte + 10 salt bytes + 16 IV bytes + 32 HMAC bytes.
            byte[] metadata = new byte[METADATA_LENGTH];

            metadata[0] = VERSION;

            int writerPos = 1;
            Array.Copy(salt, 0, metadata, writerPos, salt.Length);
            writerPos += salt.Length;

            Array.Copy(iv, 0, metadata, writerPos, iv.Length);
            writerPos += iv.Length;

            Array.Copy(hmac, 0, metadata, writerPos, hmac.Length);

            return metadata;
        }

        private byte[] GenerateHmac(byte[] message, byte[] key)
        {
            using (HMACSHA256 sha256 = new HMACSHA256(key))
            {
                return sha256.ComputeHash(message);
            }
        }

        private bool CheckHmac(byte[] message, byte[] providedHmac, byte[] key)
        {
            byte[] computedHmac = GenerateHmac(message, key);

            if (computedHmac.Length != providedHmac.Length)
            {
                return false;
            }

            // The comparison returns at the first differing byte, so its running time depends on
            // where the mismatch occurs.
            for (int i = 0; i < computedHmac.Length; i++)
            {
                if (computedHmac[i] != providedHmac[i])
                {
                    return false;
                }
            }

            return true;
        }

        private byte[] GenerateRandomBytes(int length)
        {
            using (RandomNumberGenerator randomnessProvider = RandomNumberGenerator.Create())
            {
                byte[] salt = new byte[length];
                randomnessProvider.GetBytes(salt);
                return salt;
            }
        }

        private byte[] DeriveKey(byte[] keySource, byte[] salt)
        {
            if (keySource == null || keySource.Length == 0)
            {
                // An empty key source is refused, so a missing machine identity cannot silently
                // produce a usable key.
                throw new InvalidKeyException("Key source is null or empty!");
            }

            // PBKDF2 with 64000 iterations; changing the iteration count or key size makes
            // existing data unreadable.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(keySource, salt, KDF_ITERATIONS))
            {
                return kdf.GetBytes(KEY_SIZE);
            }
        }
    }
}
