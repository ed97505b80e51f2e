/*
 * Keeps one token per settings combination in a file under the user's local application data
 * folder, encrypted with ProtectedData for the current user. The file name is the hex SHA-256 hash
 * of the Audience, Authority, ClientId and Scope bytes, computed once in the constructor.
 * SaveToken creates the folder if needed and overwrites the file. LoadToken returns null when the
 * file is missing or cannot be read or decrypted.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace SampleApp.Services
{
    public class TokenStore
    {
        private const string FolderName = "SampleApp";

        private string fileName;
        private ILog logger;

        public TokenStore(CiamSettings settings, ILog logger)
        {
            this.fileName = GetHash(settings) + ".token";
            this.logger = logger;
        }

        public async Task SaveToken(string token)
        {
            // A null or empty token writes nothing and leaves an existing file untouched.
            if (!string.IsNullOrEmpty(token))
            {
                var filePath = GetFilePath(true);

                var data = ProtectedData.Protect(Encoding.UTF8.GetBytes(token), null, DataProtectionScope.CurrentUser);

                // File.Create truncates any existing file, so only the latest token is kept.
                using (var file = File.Create(filePath))
                {
                    await file.WriteAsync(data, 0, data.Length);
                }
            }
        }

        public async Task<string> LoadToken()
        {
            var filePath = GetFilePath(false);

            try
            {
                // Any failure, including a failed decryption under a different user, is logged and
                // turned into a null result.
                if (File.Exists(filePath))
                {
                    return await LoadToken(filePath);
                }
            }
            catch (System.Exception ex)
            {
                logger.Log("Faild to load CIAM token:" + ex.Message);
            }
            

            return null;
        }

        private async Task<string> LoadToken(string filePath)
        {
            using (var file = File.OpenRead(filePath))
            {
                var buffer = new byte[file.Length];

                await file.ReadAsync(buffer, 0, buffer.Length);

                return Encoding.UTF8.GetString(ProtectedData.Unprotect(buffer, null, DataProtectionScope.CurrentUser));
            }
        }

        private string GetFilePath(bool ensureDir = false)
        {
            var folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), FolderName);

            if (ensureDir && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            return Path.Combine(folder, fileName);
        }

        private string GetHash(CiamSettings settings)
        {
            // The four values are joined back to back in this order, with no separator between
            // them.
            byte[][] parts =
            {
                Encoding.UTF8.GetBytes(settings.Audience),
                Encoding.UTF8.GetBytes(settings.Authority),
                Encoding.UTF8.GetBytes(settings.ClientId),
                Encoding.UTF8.GetBytes(settings.Scope)
            };

            var key = new byte[parts.Sum(a => a.Length)];
            var offset = 0;

            foreach (var part in parts)
            {
                part.CopyTo(key, offset);
                offset += part.Length;
            }

            return GetHash(key);
        }


        private string GetHash(byte[] key)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                var hash = sha.ComputeHash(key);
                var buffer = new StringBuilder(hash.Length * 2);

                for (int i = 0; i < hash.Length; i++)
                {
                    // Each byte becomes two uppercase hex digits, so 32 hash bytes give 64
                    // characters. For example, byte 10 becomes "0A".
                    buffer.Append(string.Format("{0:X2}", hash[i]));
                }

                return buffer.ToString();
            }
        }
    }
}
