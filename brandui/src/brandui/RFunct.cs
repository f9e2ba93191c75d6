using Microsoft.Win32;
using iutility;

namespace brandui
{
    /// <summary>
    /// Registry helpers of the licence data, through DLLWrapper's registry calls.
    /// </summary>
    public static class RFunct
    {
        /// <summary>Sets a value under root\subkey; the subkey is created when missing.</summary>
        public static void WriteValue(RegistryKey root, string subkey, string name, string value)
        {
            DLLWrapper.WriteValue(root, subkey, name, value);
        }

        /// <summary>Reads a value under HKEY_USERS\sid\subkey; null when the key or value is missing.</summary>
        public static string ReadValueHKUser(string sid, string subkey, string name)
        {
            return DLLWrapper.ReadValue(Registry.Users, sid + "\\" + subkey, name);
        }
    }
}
