/*
 * Tests the AES and DPAPI protection services by round-tripping bytes and checking the exception
 * each bad input gets. For the AES tests, the static constructor copies the registry folder from
 * the test output into a fresh temp directory and points MONO_REGISTRY_PATH at it, so Mono's
 * registry reads and writes go to that copy. The AES service takes its key material from an
 * IKeySourceProvider: MachineGuidKeySourceProvider reads MachineGuid from the registry, and
 * FixedKeySource supplies any chosen string to act as a different key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Win32;
using Syvario.API;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// AES keyed by the machine GUID, read from a copy of the registry stand-in in stubs/.
    /// All registry use of the tests is in this class, so its tests never run at the same time.
    /// </summary>
    public class AesProtectionTests
    {
        private static readonly byte[] Text = Encoding.UTF8.GetBytes("Send with Syvario");

        static AesProtectionTests()
        {
            var source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry");
            // A random name gives each test run its own copy, so a change one run makes to the
            // registry does not carry over.
            var copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // Cutting the source prefix keeps each file's path relative to the source, leading
                // separator included, so for example source/a/b is copied to copy/a/b.
                var target = copy + file.Substring(source.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", copy);
        }

        private sealed class FixedKeySource : IKeySourceProvider
        {
            private readonly string keySource;

            public FixedKeySource(string keySource)
            {
                this.keySource = keySource;
            }

            /// <summary>
            /// The string is returned as UTF-8 bytes; an empty string gives a zero-length key
            /// source.
            /// </summary>
            public byte[] GetKeySource() => Encoding.UTF8.GetBytes(keySource);
        }

        [Fact]
        public void UnprotectGivesTheInputBack()
        {
            var service = new AesProtectionService(new MachineGuidKeySourceProvider());

            Assert.Equal(Text, service.Unprotect(service.Protect(Text)));
        }

        [Fact]
        public void AnotherOrAnEmptyKeySourceIsRefused()
        {
            var protectedBytes = new AesProtectionService(new MachineGuidKeySourceProvider()).Protect(Text);

            // A different key source makes Unprotect throw InvalidKeyException rather than return
            // wrong bytes; the empty key source on the next line is refused the same way.
            Assert.Throws<InvalidKeyException>(() => new AesProtectionService(new FixedKeySource("another machine")).Unprotect(protectedBytes));
            Assert.Throws<InvalidKeyException>(() => new AesProtectionService(new FixedKeySource("")).Unprotect(protectedBytes));
        }

        [Fact]
        public void TooShortOrAnotherVersionIsAnInvalidStore()
        {
            var service = new AesProtectionService(new MachineGuidKeySourceProvider());
            var protectedBytes = service.Protect(Text);

            // A 74-byte input is refused as too short before any key is used.
            Assert.Throws<InvalidStoreException>(() => service.Unprotect(new byte[74]));
            // The first byte is read as a format version, so changing it to 2 makes the output an
            // invalid store.
            protectedBytes[0] = 2;
            Assert.Throws<InvalidStoreException>(() => service.Unprotect(protectedBytes));
        }

        [Fact]
        public void NoMachineGuidIsAKeyNotFound()
        {
            var service = new AesProtectionService(new MachineGuidKeySourceProvider());
            // The key is opened writable because the test deletes the value and writes it back.
            var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography", true);
            var machineGuid = key.GetValue("MachineGuid");
            // The service is built before the value is deleted, so the failure shows that the
            // machine GUID is looked up when Protect runs, not in the constructor.
            key.DeleteValue("MachineGuid");
            try
            {
                Assert.Throws<KeyNotFoundException>(() => service.Protect(Text));
            }
            finally
            {
                // The value is restored even when the assertion fails, because the other tests in
                // this class need the GUID.
                key.SetValue("MachineGuid", machineGuid);
            }
        }
    }

    /// <summary>
    /// DPAPI in both scopes.
    /// </summary>
    public class DpApiProtectionTests
    {
        [Theory]
        [InlineData(ProtectionScope.CurrentUser)]
        [InlineData(ProtectionScope.LocalMachine)]
        public void UnprotectGivesTheInputBack(ProtectionScope scope)
        {
            var service = new DpApiProtectionService(scope);
            var text = Encoding.UTF8.GetBytes("Send with Syvario");

            // The Theory runs this once for each scope listed above.
            Assert.Equal(text, service.Unprotect(service.Protect(text)));
        }

        [Fact]
        public void SixtyFourBytesOrFewerAreRefused()
        {
            // Input of 64 bytes is refused with ArgumentException instead of being passed on for
            // decryption.
            Assert.Throws<ArgumentException>(() => new DpApiProtectionService(ProtectionScope.CurrentUser).Unprotect(new byte[64]));
        }
    }
}
