using System.Security.Cryptography;

namespace SNGenerator
{
    /// <summary>
    /// Makes serial numbers.
    /// </summary>
    static class LicenseGenerator
    {
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>A random serial number of capital letters and digits, length characters long.</summary>
        public static string GetSerialKeyAlphaNumaric(LicenseLength length)
        {
            char[] serial = new char[(int)length];
            byte[] random = new byte[serial.Length];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(random);
            }
            for (int i = 0; i < serial.Length; i++)
                serial[i] = Alphabet[random[i] % Alphabet.Length];
            return new string(serial);
        }
    }
}
