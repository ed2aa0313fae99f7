/*
 * Reads and writes the route storage stream format: an 8-byte key header, an optional encrypted
 * key and IV, then a payload that may be encrypted and may be zlib-framed deflate. GetStream picks
 * the direction from the stream's state: it writes a header and returns a writing stream, or
 * parses a header and returns a reading stream. The header's version byte decides the layering on
 * read, so both current data (compression over encryption) and version 0 data (encryption over
 * compression) open. Whether encryption is demanded is computed once, from whether a KeyMaker can
 * be built.
 */
namespace NORRIRA.Route.Storage
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Route;

    public static class CryptoHelper
    {
        public const int BlockSize = 16;

        /// <summary>
        /// Symmetric key length.
        /// </summary>
        private const int SymmetricKeySize = 128;

        /// <summary>
        /// Written into every header produced here; on read only version 0 is layered differently,
        /// and every other value takes the current layering.
        /// </summary>
        private const byte KeyHeaderVersion = 1;
        private const byte KeyHeaderVersion0 = 0;

        /// <summary>
        /// Bit masks tested against the first two zlib header bytes: 8 against the compression
        /// method byte, 32 against the preset-dictionary flag.
        /// </summary>
        private const byte ZlibDeflateCompressionSet = 8;
        private const byte ZlibPresetDictionarySet = 32;

        private static Func<X509Certificate2, bool, X509Certificate> findCertificateFunc;
        private static readonly byte[] ZlibHeader;
        /// <summary>
        /// Null until EncryptionRequired first runs, then cached for the rest of the process.
        /// </summary>
        private static bool? licensed;

        static CryptoHelper()
        {
            findCertificateFunc = FindCertificateDefault;
            // CreateCompressionStream writes this prefix because DeflateStream produces raw
            // deflate without a zlib header.
            ZlibHeader = new byte[] { 0x78, 0x9C }; // deflate, window size:32k
        }

        /// <summary>
        /// Create new cryption stream with output stream.
        /// 암호화 키를 전송한다. 만약, 키가 null이면, key-Length, iv-Length 값을 '0'으로 한다.
        /// </summary>
        /// <param name="source">A stream to write data to.</param>
        /// <param name="encryptCertificate">certificate to encrypt</param>
        /// <param name="compressed">(Optional) If true, use compression.</param>
        /// <param name="encryptionCheckRequired">(Optional) If true, encryption requirement check shall be performed.</param>
        /// <param name="padding">(Optional) If true, padding shall be used.</param>
        /// <returns>A writable stream to use. Remember to close it at last.</returns>
        public static Stream GetStream(
            Stream source,
            X509Certificate encryptCertificate,
            bool compressed = false,
            bool encryptionCheckRequired = true,
            bool padding = true)
        {
            // An empty writable stream is treated as new and gets a header. A non-empty or
            // read-only one is opened by reading its header, so Length must be supported.
            if (source.CanWrite && source.Length == 0)
            {
                // A missing certificate is refused only when the caller asks for the check and
                // EncryptionRequired is true. Otherwise a plain header with zero key and IV
                // lengths is written.
                if (encryptCertificate == null && encryptionCheckRequired && EncryptionRequired)
                {
                    throw new RouteCreateException(RouteCreateCause.NoEncryptCertificate, "Encryption required.");
                }

                try
                {
                    return CreateStream(source, encryptCertificate, compressed);
                }
                catch (LicenseException)
                {
                    throw new RouteCreateException(RouteCreateCause.LicenseCreate, "License create failed.");
                }
            }

            // License and decryption failures become RouteOpenException causes; other exceptions,
            // such as I/O errors, pass through unchanged.
            try
            {
                return OpenStream(source, encryptCertificate, compressed, padding);
            }
            catch (LicenseException)
            {
                throw new RouteOpenException(RouteOpenCause.LicenseOpen, "License open failed.", null, null);
            }
            catch (CryptographicException)
            {
                throw new RouteOpenException(RouteOpenCause.KeyOpen, "Cannot decrypt message. Wrong key or certificate.", null, null);
            }
        }

        public static Func<X509Certificate2, bool, X509Certificate> FindCertificate
        {
            get { return findCertificateFunc; }
            set { findCertificateFunc = value; }
        }

        public static bool EncryptionRequired
        {
            get
            {
                // licensed is set true before the attempt, so a LicenseException from the KeyMaker
                // constructor is the only path to false. The probe instance is disposed either
                // way.
                if (!licensed.HasValue)
                {
                    licensed = true;
                    KeyMaker keyMaker = null;
                    try
                    {
                        keyMaker = new KeyMaker();
                    }
                    catch (LicenseException)
                    {
                        licensed = false;
                    }
                    finally
                    {
                        if (keyMaker != null)
                        {
                            keyMaker.Dispose();
                        }
                    }
                }

                return licensed.Value;
            }
        }

        /// <summary>
        /// With a certificate, KeyMaker supplies the encrypted key and IV for the header.
        /// Compression wraps the encryption stream, so data is compressed before it is encrypted.
        /// </summary>
        private static Stream CreateStream(Stream output, X509Certificate encryptCertificate, bool compress)
        {
            if (encryptCertificate != null)
            {
                using (var keyMaker = new KeyMaker(encryptCertificate as X509Certificate2, SymmetricKeySize))
                {
                    WriteKeyHeader(output, keyMaker.EncryptedKey, keyMaker.InitializationVector);
                    return CreateCompressionStream(keyMaker.CreateEncryptionStream(output), compress);
                }
            }

            // without encryption
            WriteKeyHeader(output, null, null);
            return CreateCompressionStream(output, compress);
        }

        private static Stream OpenStream(
            Stream input,
            X509Certificate encryptCertificate,
            bool compression,
            bool padding)
        {
            byte[] key;
            byte[] iv;
            byte version;
            GetKeys(input, out key, out iv, out version);

            if (key != null)
            {
                using (var keyMaker = new KeyMaker(encryptCertificate as X509Certificate2, key, iv, padding))
                {
                    // Version 0 data puts decryption above decompression; newer data reverses that
                    // to match CreateStream.
                    return version == KeyHeaderVersion0
                               ? keyMaker.CreateDecryptionStream(GetDeCompressionStream(input, compression))
                               : GetDeCompressionStream(keyMaker.CreateDecryptionStream(input), compression);
                }
            }

            return GetDeCompressionStream(input, compression);
        }

        /// <summary>
        /// Reads the header WriteKeyHeader writes: key length (2 bytes), two zero bytes, IV length
        /// (2 bytes), a zero byte and the version, then the key and IV bytes. Lengths are read as
        /// Int16 and recast to ushort, so values up to 65535 round-trip.
        /// </summary>
        private static void GetKeys(Stream input, out byte[] key, out byte[] iv, out byte version)
        {
            var numberBuffer = new byte[2];
            input.Read(numberBuffer, 0, 2);
            var keyLength = (ushort)BitConverter.ToInt16(numberBuffer, 0);
            input.ReadByte(); // skip padding
            input.ReadByte(); // skip key length 2byte
            input.Read(numberBuffer, 0, 2);
            var ivLength = (ushort)BitConverter.ToInt16(numberBuffer, 0);
            input.ReadByte(); // skip reserved byte
            version = (byte)input.ReadByte(); // version
            if (keyLength > 0) // encrypted
            {
                key = new byte[keyLength];
                input.Read(key, 0, keyLength);
            }
            else
            {
                key = null;
            }

            if (ivLength > 0)
            {
                iv = new byte[ivLength];
                input.Read(iv, 0, ivLength);
            }
            else
            {
                iv = null;
            }
        }

        /// <summary>
        /// A 128-byte encrypted key with a 16-byte IV gives 8 + 128 + 16 = 152 bytes before the
        /// payload. With no key, both lengths are 0 and nothing follows the 8 bytes.
        /// </summary>
        private static void WriteKeyHeader(Stream output, byte[] key, byte[] iv)
        {
            var keyLength = key != null ? (ushort)key.Length : (ushort)0;
            output.Write(BitConverter.GetBytes(keyLength), 0, 2);

            output.WriteByte(0); // 패딩 길이
            output.WriteByte(0); // 키 사이즈 2바이트 시작지점

            // The IV length depends on key, not iv, so a null key always writes 0 here.
            var ivLength = key != null ? (ushort)iv.Length : (ushort)0;
            output.Write(BitConverter.GetBytes(ivLength), 0, 2);
            output.WriteByte(0);

            output.WriteByte(KeyHeaderVersion);

            if (key != null)
            {
                output.Write(key, 0, key.Length);
            }

            if (iv != null)
            {
                output.Write(iv, 0, iv.Length);
            }
        }

        private static Stream CreateCompressionStream(Stream output, bool compress)
        {
            if (!compress)
            {
                return output;
            }

            // Written to output before DeflateStream exists, so the two header bytes precede the
            // compressed data. The 2048-byte buffer batches small writes into the deflater.
            output.Write(ZlibHeader, 0, ZlibHeader.Length);
            var deflateStream = new DeflateStream(output, CompressionLevel.Fastest);
            var buffered = new BufferedStream(deflateStream, 2048);

            return buffered;
        }

        /// <summary>
        /// Skips a zlib header if present. With the 0x78 0x9C written above, 0x78 &amp; 8 is 8, so
        /// the second byte is read; 0x9C &amp; 32 is 0, so no 4-byte dictionary id is skipped.
        /// </summary>
        private static Stream GetDeCompressionStream(Stream input, bool compressed)
        {
            if (compressed)
            {
                var reader = (byte)input.ReadByte();

                // read dictionary checksum
                if ((reader & ZlibDeflateCompressionSet) == ZlibDeflateCompressionSet)
                {
                    var extra = (byte)input.ReadByte();
                    if ((extra & ZlibPresetDictionarySet) == ZlibPresetDictionarySet)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            if (input.ReadByte() == -1)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // A first byte without that bit is not treated as a header, so it is pushed
                    // back for DeflateStream; this needs a seekable input.
                    input.Position -= 1;
                }

                return new DeflateStream(input, CompressionMode.Decompress);
            }

            return input;
        }

        /// <summary>
        /// Searches each StoreName in the current-user location and returns the first certificate
        /// whose thumbprint matches. When privateKeyRequired is set, the certificate must also have
        /// a private key with a key-exchange algorithm. Returns null when nothing matches.
        /// </summary>
        private static X509Certificate FindCertificateDefault(
            X509Certificate2 publicKeyCertificate,
            bool privateKeyRequired = true)
        {
            X509Certificate ret = null;
            foreach (StoreName storeName in Enum.GetValues(typeof(StoreName)))
            {
                try
                {
                    var store = new X509Store(storeName);
                    store.Open(OpenFlags.OpenExistingOnly);
                    X509Certificate2Collection collection = store.Certificates;
                    ret =
                        collection.Cast<X509Certificate2>().Where(
                            tempCertificate =>
                            tempCertificate.Thumbprint != null &&
                            tempCertificate.Thumbprint.Equals(publicKeyCertificate.Thumbprint) &&
                            (!privateKeyRequired || (tempCertificate.HasPrivateKey &&
                                                     tempCertificate.PrivateKey.KeyExchangeAlgorithm != null)))
                            .FirstOrDefault();
                    store.Close();
                    if (ret != null)
                    {
                        break;
                    }
                }
                catch (CryptographicException ex)
                {
                    Tracer.Write(TraceCategory.Default, TraceEventType.Information, ex.Message);
                }
                catch (System.Security.SecurityException ex)
                {
                    Tracer.Write(TraceCategory.Default, TraceEventType.Information, ex.Message);
                }
                catch (ArgumentException ex)
                {
                    Tracer.Write(TraceCategory.Default, TraceEventType.Information, ex.Message);
                }
            }

            return ret;
        }
    }
}
