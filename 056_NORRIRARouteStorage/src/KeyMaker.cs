// Stand-in for KeyMaker, the licensed key maker of the route encryption (its licence-protected
// implementation stands nowhere in the tree). Every constructor checks the licence first; there is
// no licence key here, so each refuses with a LicenseException and nothing passes it. What lies
// behind the check is written from its callers: an AES key wrapped with the certificate's RSA key.
namespace NORRIRA.Route.Storage
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    internal sealed class KeyMaker : IDisposable
    {
        private readonly RijndaelManaged algorithm;

        /// <summary>
        /// Checks the licence only.
        /// </summary>
        public KeyMaker()
        {
            CheckLicence();
        }

        /// <summary>
        /// A new symmetric key of <paramref name="keySize"/> bits, wrapped with the certificate's public key.
        /// </summary>
        public KeyMaker(X509Certificate2 certificate, int keySize)
        {
            CheckLicence();
            this.algorithm = new RijndaelManaged { KeySize = keySize, BlockSize = CryptoHelper.BlockSize * 8, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 };
            this.algorithm.GenerateKey();
            this.algorithm.GenerateIV();
            this.EncryptedKey = ((RSACryptoServiceProvider)certificate.PublicKey.Key).Encrypt(this.algorithm.Key, true);
            this.InitializationVector = this.algorithm.IV;
        }

        /// <summary>
        /// The symmetric key unwrapped with the certificate's private key.
        /// </summary>
        public KeyMaker(X509Certificate2 certificate, byte[] encryptedKey, byte[] initializationVector, bool padding)
        {
            CheckLicence();
            if (certificate == null || !certificate.HasPrivateKey)
            {
                throw new CryptographicException("No private key to decrypt with.");
            }

            this.algorithm = new RijndaelManaged { BlockSize = CryptoHelper.BlockSize * 8, Mode = CipherMode.CBC, Padding = padding ? PaddingMode.PKCS7 : PaddingMode.None };
            this.algorithm.Key = ((RSACryptoServiceProvider)certificate.PrivateKey).Decrypt(encryptedKey, true);
            this.algorithm.IV = initializationVector;
            this.EncryptedKey = encryptedKey;
            this.InitializationVector = initializationVector;
        }

        public byte[] EncryptedKey { get; private set; }

        public byte[] InitializationVector { get; private set; }

        public Stream CreateEncryptionStream(Stream output)
        {
            return new FlushableCryptoStream(output, this.algorithm.CreateEncryptor(), CryptoStreamMode.Write);
        }

        public Stream CreateDecryptionStream(Stream input)
        {
            return new FlushableCryptoStream(input, this.algorithm.CreateDecryptor(), CryptoStreamMode.Read);
        }

        public void Dispose()
        {
            if (this.algorithm != null)
            {
                this.algorithm.Dispose();
            }
        }

        private void CheckLicence()
        {
            throw new LicenseException(typeof(KeyMaker), this, "No licence key for route encryption.");
        }
    }
}
