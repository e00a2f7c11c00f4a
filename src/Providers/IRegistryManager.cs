using System.Collections.Generic;
using Microsoft.Win32;

namespace Zalrilio.Client.Common.Providers
{
    /// <summary>
    /// Registry access addressed by a hive plus a key path, intended for HKEY_CURRENT_USER and
    /// HKEY_LOCAL_MACHINE. Absence is part of the contract rather than an error. GetValue gives
    /// null for a missing value, CreateKey gives false when the key already exists, and GetKeysSafe
    /// gives an empty sequence for a missing key. Prefer GetKeysSafe over GetKeys wherever the key
    /// may not have been created yet. On 64-bit machines most members redirect to the Wow6432Node
    /// for these hives; UseWow6432Node reports whether that applies to a given hive. Read and write
    /// through this interface only, so the redirection stays consistent and values written in one
    /// view are read back from the same view. SetPermission opens the key to Everyone for read,
    /// create and execute. Call it after CreateKey so that other users can reach the key too.
    /// </summary>
    public interface IRegistryManager
    {
        /// <summary>
        /// <para>Retrieves the value of the specified registry key. If the value does not exist, null is returned.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="valueName">The name of the value to be retrieved.</param>
        /// <returns>The value of the registry key, or null if it does not exist.</returns>
        object GetValue(RegistryHive hive, string keyLocation, string valueName);

        /// <summary>
        /// <para>Determines whether the registry key exists.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns>
        ///   <c>true</c> if the registry key exists; otherwise, <c>false</c>.
        /// </returns>
        bool ExistsKey(RegistryHive hive, string keyLocation);

        /// <summary>
        /// <para>Creates the registry key. If the key already exists it is taken as-is..</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <returns>True if the key was created, false if it did not need to be.</returns>
        bool CreateKey(RegistryHive hive, string keyLocation);

        /// <summary>
        /// <para>Sets the registry key to allow Everyone read, create and execute permissions.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        void SetPermission(RegistryHive hive, string keyLocation);

        /// <summary>
        /// Sets the value. Used when you need a byte[]
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="valueName">Name of the value.</param>
        /// <param name="data">The data.</param>
        void SetValue(RegistryHive hive, string keyLocation, string valueName, byte[] data);

        /// <summary>
        /// <para>Sets the value. Used when you need a string.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="valueName">Name of the value.</param>
        /// <param name="data">The data.</param>
        void SetValue(RegistryHive hive, string keyLocation, string valueName, string data);


        /// <summary>
        /// <para>Sets the value. Used when you need a int.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="valueName">Name of the value.</param>
        /// <param name="data">The data.</param>
        void SetValue(RegistryHive hive, string keyLocation, string valueName, int data);

        /// <summary>
        /// <para>Deletes the key.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        void DeleteKey(RegistryHive hive, string keyLocation);

        /// <summary>
        /// <para>Returns the sub keys located behind a base key. Does not include sub keys located further behind.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        IEnumerable<string> GetKeys(RegistryHive hive, string keyLocation);

        /// <summary>
        /// Returns the subkeys of a location in the registry only if it exists, else return an empty enumerable
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        IEnumerable<string> GetKeysSafe(RegistryHive hive, string keyLocation);

        /// <summary>
        /// <para>Returns the value names located behind a base key.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        IEnumerable<string> GetValues(RegistryHive hive, string keyLocation);

        /// <summary>
        /// <para>Deletes the specified registry value name.</para>
        /// <para>On 64-bit machines, will use the Wow6432 registry node for HKCU and HKLM if applicable.</para>
        /// </summary>
        /// <param name="hive">The hive. Use HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE.</param>
        /// <param name="keyLocation">The key location.</param>
        /// <param name="valueName">Name of the value.</param>
        void DeleteValue(RegistryHive hive, string keyLocation, string valueName);

        /// <summary>
        /// For 64bit OS will use exclusively Wow6432Node registry hive for HKLM and HKCU
        /// </summary>
        bool UseWow6432Node(RegistryHive hive);
    }
}
