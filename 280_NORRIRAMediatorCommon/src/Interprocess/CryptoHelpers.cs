/*
 * Supplies symmetric encryption helpers. EncryptionAlgorithm wraps a SymmetricAlgorithm and
 * encrypts or decrypts whole byte arrays. Its stream overloads first buffer the entire input in
 * memory and return the result as a new memory stream. KeyDeriveEx adds an extension method that
 * turns a password and salt into key bytes sized to an algorithm's key length.
 */
namespace NORRIRA.Mediator.Common.Interprocess
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    internal sealed class ByteArrayBuilder
    {
        internal static byte[] Create(params byte[][] values)
        {
            return null;
        }

        internal static byte[] Create(IEnumerable<byte> values)
        {
            return null;
        }

        internal static byte[] FromFile(string path)
        {
            return null;
        }
    }

    /// <summary>
    /// Each call creates a fresh transform, so it uses whatever key, IV, mode and padding the
    /// wrapped algorithm holds at that moment.
    /// </summary>
    internal sealed class EncryptionAlgorithm
    {
        private readonly SymmetricAlgorithm algorithm;

        internal EncryptionAlgorithm(SymmetricAlgorithm algorithm)
        {
            this.algorithm = algorithm;
        }

        /// <summary>
        /// Reads plain from its current position to the end. The returned stream wraps the
        /// ciphertext and starts at position zero.
        /// </summary>
        internal Stream Encrypt(Stream plain)
        {
            byte[] buffer;
            using (MemoryStream stream = new MemoryStream())
            {
                plain.CopyTo(stream);
                buffer = stream.ToArray();
            }

            return new MemoryStream(this.Encrypt(buffer));
        }

        internal byte[] Encrypt(byte[] data)
        {
            using (ICryptoTransform transform = this.algorithm.CreateEncryptor())
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    using (CryptoStream cryptStream = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                    {
                        cryptStream.Write(data, 0, data.Length);
                        // FlushFinalBlock pads and writes the last block, so ToArray must come
                        // after it. With PKCS7 padding and a 16-byte block, 20 input bytes become
                        // 32.
                        cryptStream.FlushFinalBlock();
                        byte[] result = stream.ToArray();
                        stream.Close();
                        cryptStream.Close();
                        return result;
                    }
                }
            }
        }

        internal Stream Decrypt(Stream encrypted)
        {
            byte[] buffer;
            using (MemoryStream stream = new MemoryStream())
            {
                encrypted.CopyTo(stream);
                buffer = stream.ToArray();
            }

            return new MemoryStream(this.Decrypt(buffer));
        }

        internal byte[] Decrypt(byte[] encrypted)
        {
            byte[] clearData;
            using (ICryptoTransform transform = this.algorithm.CreateDecryptor())
            {
                using (MemoryStream stream = new MemoryStream(encrypted))
                {
                    using (CryptoStream cryptStream = new CryptoStream(stream, transform, CryptoStreamMode.Read))
                    {
                        // Padding means the clear text is never longer than the ciphertext, so a
                        // buffer of the encrypted length is large enough.
                        byte[] buffer = new byte[encrypted.Length];
                        int count = cryptStream.Read(buffer, 0, buffer.Length);

                        // Only the bytes that Read reports are kept. For example, 32 encrypted
                        // bytes yielding 20 clear bytes give an array of length 20.
                        clearData = new byte[count];
                        Array.Copy(buffer, clearData, count);
                        stream.Close();
                        cryptStream.Close();
                    }
                }
            }

            return clearData;
        }

        /// <summary>
        /// The size is in bits, as SymmetricAlgorithm.BlockSize reports it, for example 128 for
        /// AES.
        /// </summary>
        internal int BlockSize
        {
            get
            {
                return this.algorithm.BlockSize;
            }
        }

    }

    internal static class KeyDeriveEx
    {
        /// <summary>
        /// Passes algorithm.KeySize in bits as the key length, along with the algorithm's IV. The
        /// derived bytes are returned and are not assigned to the algorithm.
        /// </summary>
        internal static byte[] DeriveKey(this SymmetricAlgorithm algorithm, string cipherName, string hashName, byte[] password, byte[] salt)
        {
            PasswordDeriveBytes derive = new PasswordDeriveBytes(password, salt);

            byte[] data;
            using (derive)
            {
                data = derive.CryptDeriveKey(cipherName, hashName, algorithm.KeySize, algorithm.IV);
            }

            return data;
        }
    }
}
