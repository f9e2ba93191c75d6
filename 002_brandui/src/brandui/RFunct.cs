using Microsoft.Win32;

namespace brandui
{
    /// <summary>
    /// Registry helpers of the licence data.
    /// </summary>
    public static class RFunct
    {
        /// <summary>Sets a string value under root\subkey; the subkey is created when missing.</summary>
        public static void WriteValue(RegistryKey root, string subkey, string name, string value)
        {
            using (RegistryKey key = root.CreateSubKey(subkey))
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>Reads a string value under HKEY_USERS\sid\subkey; null when the key or value is missing.</summary>
        public static string ReadValueHKUser(string sid, string subkey, string name)
        {
            using (RegistryKey key = Registry.Users.OpenSubKey(sid + "\\" + subkey))
            {
                return key == null ? null : key.GetValue(name) as string;
            }
        }
    }
}
