/*
 * Maps integer service ids to factory delegates that build a SymmetricAlgorithm from a private
 * key. The map is built once in the static constructor and is only read after that.
 * CreateAlgorithm checks the service id and the key, then looks up the delegate and calls it.
 * SupportsService and RegisteredCount read the same dictionary. The private helpers shape raw key
 * bytes into fixed-length arrays by repeating them, taking leading bytes or taking trailing bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace NORRIRA.Mediator.Common.Interprocess
{
    internal sealed class SymmetricAlgorithmRegistry
    {
        /// <summary>
        /// This value is not among the registered ids 0 to 3, so SupportsService(Unspecified)
        /// returns false.
        /// </summary>
        internal const int Unspecified = -1;

        internal static SymmetricAlgorithm CreateAlgorithm(int service, Byte[] privateKey)
        {
            // The service id is checked before the key. An unknown id with a null key therefore
            // raises ArgumentOutOfRangeException, not ArgumentNullException.
            if (!SupportsService(service))
                throw new ArgumentOutOfRangeException("service");
            if (privateKey == null)
                throw new ArgumentNullException("privateKey");
            if (privateKey.Length < 1)
                throw new ArgumentException("privateKey");
            Func<byte[], SymmetricAlgorithm> algorithmProvider;
            SymmetricAlgorithm algorithm = null;
            // Once SupportsService has passed, this lookup finds the delegate, because the
            // readonly dictionary is never changed after type initialization.
            if (providers.TryGetValue(service, out algorithmProvider))
                algorithm = algorithmProvider(privateKey);
            return algorithm;
        }

        internal static bool SupportsService(int service)
        {
            return providers.ContainsKey(service);
        }

        internal static int RegisteredCount
        {
            get
            {
                return providers.Count;
            }
        }

        private static readonly IDictionary<int, Func<Byte[], SymmetricAlgorithm>> providers;

        private SymmetricAlgorithmRegistry() { }

        static SymmetricAlgorithmRegistry()
        {
            var items = new Dictionary<int, Func<Byte[], SymmetricAlgorithm>>();
            // Four ids, 0 to 3, are registered, so RegisteredCount returns 4.
            items.Add(0, GetTCPHandler);
            items.Add(1, GetUDPHandler);
            items.Add(2, GetHttpHandler);
            items.Add(3, GetHttpClientHandler);
            providers = items;
        }

        #region Client side handlers.

        private static SymmetricAlgorithm GetTCPHandler(Byte[] privateKey)
        {
            return null;
        }

        private static SymmetricAlgorithm GetUDPHandler(Byte[] privateKey)
        {
            return null;
        }

        private static SymmetricAlgorithm GetHttpHandler(Byte[] privateKey)
        {
            return null;
        }

        private static SymmetricAlgorithm GetHttpClientHandler(Byte[] privateKey)
        {
            return null;
        }
        #endregion Client side handlers.

        #region Generic utilities.

        /// <summary>
        /// Appends whole copies of data until the length is reached, so the result can be longer
        /// than length. For example, length 5 with 2-byte data gives 6 bytes.
        /// </summary>
        private static void RepeatData(int length, byte[] data, out byte[] result)
        {
            var items = new List<byte>(data);
            while (items.Count < length)
                items.AddRange(data);
            result = items.ToArray();
            items.Clear();
        }

        private static SymmetricAlgorithm SetKeys(SymmetricAlgorithm algorithm, byte[] privateKey)
        {
            return null;
        }

        private static SymmetricAlgorithm ApplyParameters(SymmetricAlgorithm algorithm, string password, string salt, byte[] initializationVector)
        {
            return null;
        }
        #endregion Generic utilities.

        private static void GenerateKey(int length, byte[] data, out byte[] key)
        {
            // Takes the leading length bytes of data. Array.Copy throws ArgumentException if data
            // is shorter than length.
            key = new byte[length];
            Array.Copy(data, key, length);
        }

        private static void GenerateIntializationVector(int length, byte[] data, out byte[] vector)
        {
            vector = new byte[length];
            // The vector comes from the end of data. For example, length 3 with 8 bytes copies
            // indices 5 to 7.
            Array.Copy(data, data.Length - (length), vector, 0x0, length);
        }

        private static void TakeTrailingBytes(int length, byte[] data, out byte[] result)
        {
            result = new byte[length];
            // Uses the same slicing as the vector helper: length 4 with 10 bytes copies indices 6
            // to 9. A data array shorter than length gives a negative start index, which
            // Array.Copy rejects.
            Array.Copy(data, data.Length - length, result, 0x0, length);
        }
    }
}
