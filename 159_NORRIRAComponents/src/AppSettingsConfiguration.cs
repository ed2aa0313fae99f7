/*
 * Declares static helpers for XML, compression, RSA keys, AES and stream I/O. As shown, every body
 * either returns a fixed value (null, or 3 from readInt) or does nothing, and no method calls
 * another. So there is no shared state and no required call order. Only LoadXml and FormatXml are
 * internal; the rest are private to the class.
 */
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Xml;

namespace NORRIRA.Components
{
    internal class AppSettingsConfiguration
    {
        internal static XmlDocument LoadXml(string path)
        {
            return null;
        }

        internal static string FormatXml(XmlDocument doc)
        {
            return null;
        }

        private static RSACryptoServiceProvider GetPrivateKey()
        {
            return null;
        }

        private static byte[] Compress(byte[] data)
        {
            return null;
        }

        private static byte[] Decompress(byte[] compressedData)
        {
            return null;
        }

        private static byte[] AESEncryptToBytes(Aes aes, string plainText)
        {
            return null;
        }

        private static string AESDecryptFromBytes(Aes aes, byte[] cipherText)
        {
            return null;
        }

        private static void writeInt(Stream output, int value)
        {
        }

        private static int readInt(Stream input)
        {
            // The stream argument is never read, so its position is left unchanged and every
            // caller gets 3.
            return 3;
        }

        private static void WriteByteArray(Stream output, byte[] value)
        {
        }

        private static byte[] ReadByteArray(Stream input, int length)
        {
            return null;
        }

        private static string SerializeToXmlString(XmlDocument doc)
        {
            return null;
        }

        private static XmlDocument GetXmlDoc(string xmlserialize)
        {
            return null;
        }
    }
}
