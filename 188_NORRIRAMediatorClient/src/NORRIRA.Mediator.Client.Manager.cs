/*
 * Encrypts and decrypts byte buffers either with key material stored for the current product and
 * version, or with a one-off random session key that is held in memory until the matching buffer
 * comes back. ProtectBuffer and UnprotectBuffer both go through Encrypt, which rejects empty
 * input, turns exceptions into a status, and then either creates a session key or calls
 * EncryptInternally. When decrypting, EncryptInternally looks for a session envelope by hash first
 * and otherwise uses the stored product key. TimestampSequencer separately derives tick-based
 * numbers with fixed divisibility properties.
 */
namespace NORRIRA.Mediator.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Mediator.Common;
    using NORRIRA.Mediator.Common.Interprocess;
    using NORRIRA.Mediator.Common.PrivateData;
    using NORRIRA.Protection.Mixed;

    static class TimestampSequencer
    {
        internal static long CompleteValue => Context(Indicator.Complete);
        internal static long FragmentedValue => Context(Indicator.Fragmented);

        enum Indicator
        {
            Complete = 2,
            Fragmented
        }
        /// <summary>
        /// Steps forward from the current tick count, by at least one tick, to a value divisible by
        /// divisor but not by excluded. Complete gives an even number not divisible by 3, and
        /// Fragmented gives an odd multiple of 3. From 10 ticks, Complete reaches 12, which is a
        /// multiple of 3, so it goes on to 14; Fragmented reaches 12, which is even, so it goes on
        /// to 15.
        /// </summary>
        static long Context(Indicator currentState)
        {
            long divisor = (currentState == Indicator.Complete) ? 2 : 3;
            long excluded = (currentState == Indicator.Complete) ? 3 : 2;
            long _bench = (DateTime.Now).Ticks;
            do
            {
                do
                {
                    _bench++;
                }
                while (_bench % divisor != 0);
            }
            while (_bench % excluded == 0);
            return _bench;
        }
    }

    internal sealed class ProtectedStoreClient
    {
        private readonly PrivateDataStore store;
        private readonly ProductIdentity productIdentity;
        private readonly System.Version version;
        /// <summary>
        /// Holds the session envelopes created by StoreSessionKey; each is removed once its buffer
        /// is decrypted, and envelopes for buffers that are never unprotected stay in the list.
        /// </summary>
        private readonly System.Collections.Generic.List<SecretEnvelope> keys = new System.Collections.Generic.List<SecretEnvelope>();

        internal ProtectedStoreClient(PrivateDataStore store, ProductIdentity productIdentity, System.Version version)
        {
            if (store == null)
                throw new System.ArgumentNullException("store");

            this.store = store;
            this.productIdentity = productIdentity;
            this.version = version;
        }

        /// <summary>
        /// A multiple of 3, including 0 and negative multiples, selects a fresh session key; any
        /// other value uses the stored product key.
        /// </summary>
        internal Status<int> ProtectBuffer(ref byte[] data, long every)
        {
            return Encrypt(true, ref data, (every % 3) == 0);
        }
        internal Status<int> UnprotectBuffer(ref byte[] data)
        {
            return Encrypt(false, ref data);
        }

        internal Status<int> ReadProtected(ref byte[] data)
        {
            OnBeforeGetData();

            // The delegate protects a clone of each buffer with every set to 1, so the stored
            // product key is used and the buffer given to the delegate is not modified.
            return EpochTime.SendRequest(DataOperations.Requests.ReadData, d => { var copy = d.Clone() as byte[]; ProtectBuffer(ref copy, 1); return copy; });
        }

        private Status<byte[]> LoadKeyMaterial()
        {
            return ReadKeyMaterial();
        }
        private Status<int> Encrypt(bool encrypt, ref byte[] data, bool forEveryCase = false)
        {
            // Null or empty input returns 0 with InvalidArguments before any key is looked up.
            if (data == null || data.Length == 0)
                return new Status<int>(0, Code.InvalidArguments);

            try
            {
                return forEveryCase ? StoreSessionKey(ref data) : EncryptInternally(encrypt, ref data);
            }
            catch (System.Exception)
            {
                return Status<int>.Create();
            }
        }

        private Status<int> EncryptInternally(bool encrypt, ref byte[] data)
        {
            var result = new Status<int>(0, Code.HaveNotExecuted);

            SecretEnvelope key = null;
            // Only decryption checks the session envelopes; encryption always uses the stored
            // product key.
            if (!encrypt)
            {
                var hash = ByteArrayBuilder.Create(new byte[][] { data });
                key = keys.FirstOrDefault(k => k.Hash.SequenceEqual(hash));
            }

            if (key != null)
            {
                // Restore the bytes that were kept with the session key.
                var encKey = new List<byte>();
                // Rebuilds the full ciphertext by putting back the first and last bytes that
                // StoreSessionKey trimmed off.
                encKey.Add(key.First);
                encKey.AddRange(data);
                encKey.Add(key.Last);
                var buffer = encKey.ToArray();

                using (var algo = SymmetricAlgorithmRegistry.CreateAlgorithm(1, key.Key))
                {
                    var processor = new EncryptionAlgorithm(algo);
                    data = processor.Decrypt(buffer);
                    keys.Remove(key);

                    result = new Status<int>(1, Code.Succeeded);
                }

                return result;
            }

            var storedKey = LoadKeyMaterial();
            // Without stored key material, the status stays at 0 with HaveNotExecuted and data is
            // left unchanged.
            if (!storedKey.Succeeded)
                return result;

            using (var algo = SymmetricAlgorithmRegistry.CreateAlgorithm(1, storedKey.Value))
            {
                var processor = new EncryptionAlgorithm(algo);
                data = encrypt ? processor.Encrypt(data) : processor.Decrypt(data);

                result = new Status<int>(1, Code.Succeeded);
            }

            return result;
        }
        private Status<int> StoreSessionKey(ref byte[] data)
        {
            Status<int> result;
            byte[] salt = new byte[16];

            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            using (var algo = SymmetricAlgorithmRegistry.CreateAlgorithm(1, salt))
            {
                var processor = new EncryptionAlgorithm(algo);
                var encrypted = processor.Encrypt(data);
                // The first and last bytes are kept with the key.
                data = encrypted.Skip(1).Take(encrypted.Length - 2).ToArray();
                // The hash covers the trimmed buffer, so UnprotectBuffer finds this envelope only
                // when it is given exactly the bytes returned here.
                var hash = ByteArrayBuilder.Create(new byte[][] { data });
                SecretEnvelope key = new SecretEnvelope(hash, encrypted.First(), encrypted.Last(), salt);

                // Keep the key until the data is decrypted.
                keys.Add(key);
                result = new Status<int>(1, Code.Succeeded);
            }

            return result;
        }
     
        private void OnBeforeGetData()
        {
        }

        /// <summary>
        /// A record matches when its First and Last bytes equal the version's Major and Minor
        /// numbers and the first four bytes of its Hash, read as an Int32, equal the product
        /// identity.
        /// </summary>
        bool IsCurrentProductKey(SecretEnvelope record) => record.First == version.Major && record.Last == version.Minor && BitConverter.ToInt32(record.Hash, 0) == (int)productIdentity;

        private Status<byte[]> ReadKeyMaterial()
        {
            byte[] data = new byte[0];

            // Find the key stored for this product and version.
            var keySet = store.Read<KeyedItemList>(RecordKey.ProductKeys);
            if (keySet.Succeeded)
            {
                var key = keySet.Value.Entries.FirstOrDefault(IsCurrentProductKey);
                if (key != null)
                    data = ByteArrayBuilder.Create(new byte[][] { key.Hash.Skip(4).ToArray(), key.Key });
            }

            // An empty result, whether the read failed or no record matched, is reported as
            // NotFound.
            return new Status<byte[]>(data, data.Length > 0 ? Code.Succeeded : Code.NotFound);
        }
    }
}
