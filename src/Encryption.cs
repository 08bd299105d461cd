using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace HL_FristAidPlatform_ChestPain_Interface_CCPC
{
    public static class Encryption
    {
        public static string HmacSHA256(string secret, string message)
        {
            // A null message is hashed as an empty string, but secret must not be null because
            // encoding it would throw.
            message = message ?? "";
            var encoding = new System.Text.UTF8Encoding();
            var secretBytes = encoding.GetBytes(secret);
            var messageBytes = encoding.GetBytes(message);
            using (var hmacsha256 = new System.Security.Cryptography.HMACSHA256(secretBytes))
            {
                var computedHash = hmacsha256.ComputeHash(messageBytes);
                var sb = new StringBuilder();
                for (int i = 0; i < computedHash.Length; i++)
                {
                    // Each byte becomes two lowercase hex digits, so the 32-byte hash always
                    // yields 64 characters.
                    sb.Append(computedHash[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
