// Stand-in for the framework's password encoding (Draberix.Security): passwords are kept and compared as
// the hex SHA-256 of their text.
using System.Security.Cryptography;
using System.Text;

namespace Draberix.Security
{
    public static class Criptografy
    {
        public static string Crypto(string texto)
        {
            using (var sha = SHA256.Create())
            {
                var sb = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(texto ?? "")))
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
