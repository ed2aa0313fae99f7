using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// Reads this module's own file, as the service launcher does before it starts the mediator service.
    /// </summary>
    internal static class ModuleReader
    {
        /// <summary>
        /// The SHA-256 hash of this module's file, or null where the module has no file.
        /// </summary>
        internal static byte[] ComputeHash()
        {
            string path = Assembly.GetExecutingAssembly().Location;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }
            using (var stream = File.OpenRead(path))
            using (var sha = SHA256.Create())
            {
                return sha.ComputeHash(stream);
            }
        }
    }
}
