using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;

namespace Syvario.API
{
    /// <summary>
    /// Retrieves the machine guid for use as a key source.
    /// </summary>
    public class MachineGuidKeySourceProvider : IKeySourceProvider
    {
        /// <summary>
        /// Gets the key source from the Windows registry.
        /// </summary>
        /// <returns>A unique key source that is based under the machine guid.</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">MachineGuid not found!</exception>
        public byte[] GetKeySource()
        {
            string subKey = @"SOFTWARE\Microsoft\Cryptography";
            string valueName = "MachineGuid";

            // The 64-bit registry view is opened explicitly so a 32-bit process reads the same
            // MachineGuid as a 64-bit one, rather than the redirected WOW6432Node copy.
            using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                using (var subKeyHandle = baseKey.OpenSubKey(subKey))
                {
                    if (subKeyHandle == null)
                    {
                        throw new KeyNotFoundException("Key not found: " + subKey);
                    }

                    var valueData = subKeyHandle.GetValue(valueName);

                    if (valueData == null)
                    {
                        throw new KeyNotFoundException("Key value not found: " + valueName);
                    }

                    // The GUID text is used as UTF-8 bytes, so the derived key depends on the
                    // exact string form stored in the registry.
                    return Encoding.UTF8.GetBytes(valueData.ToString());
                }
            }
        }
    }
}
