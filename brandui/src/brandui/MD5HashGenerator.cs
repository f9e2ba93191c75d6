using System.Security.Cryptography;
using System.Text;

namespace brandui
{
    /// <summary>
    /// The hash of the licence terms that an auth code is compared with.
    /// </summary>
    internal static class MD5HashGenerator
    {
        /// <summary>MD5 of the terms as 32 hex digits.</summary>
        public static string GenerateKey(BrandLicense.LicenseTerms terms)
        {
            string text = string.Join("\n", terms.ProductName, terms.UserName, terms.HardWareSerial, terms.MACAddress, terms.SerialKey);
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
