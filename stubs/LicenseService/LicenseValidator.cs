/*
 * Stand-in for the licence service, which can't be had here. gh never accepts a licence, so the
 * products stay unactivated; PyfhWMLnZ returns a digest (SHA-256, hex) of its text.
 */
using System.Security.Cryptography;
using System.Text;

namespace LicenseService
{
    public static class LicenseValidator
    {
        public static bool gh(string productName, string emailAddress, string productKey)
        {
            return false;
        }

        public static string PyfhWMLnZ(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder digest = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    digest.Append(b.ToString("x2"));
                return digest.ToString();
            }
        }
    }
}
