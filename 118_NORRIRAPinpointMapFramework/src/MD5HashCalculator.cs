using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace NORRIRA.PinpointMap.Framework
{
    /// <summary>
    ///   Calculates a md5 hash for a file.
    /// </summary>
    public static class MD5HashCalculator
    {
        /// <summary>
        ///   Computes the hash.
        /// </summary>
        /// <param name = "fileName">Name of the file.</param>
        /// <returns>a md5 hash on the file</returns>
        public static string ComputeHash(string fileName)
        {
            string hashResult;
            var buffer = new StringBuilder();
            FileStream fileStream = null;

            try
            {
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                MD5 md5 = MD5.Create();

                byte[] hash;
                hash = md5.ComputeHash(fileStream);

                //converts each byte into its HEX (hexadecimal) format
                for (int I = 0; I < hash.Length; I++)
                {
                    buffer.Append(hash[I].ToString(@"x2", CultureInfo.InvariantCulture));
                }
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Dispose();
            }

            hashResult = buffer.ToString();

            return hashResult;
        }
    }
}
