using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.DataModel
{
    public static class ObjectFrameSerializationHelper
    {
        private const int GuidLength = 16;

        public static void Serialize(this Stream output, string value)
        {
            BinaryWriter writer = new BinaryWriter(output);
            byte[] utf8Bytes = Encoding.UTF8.GetBytes(value);
            writer.Write(utf8Bytes.Length);
            writer.Write(utf8Bytes);
        }

        public static void Serialize(this Stream output, IPAddress value)
        {
            BinaryWriter writer = new BinaryWriter(output);
            byte[] utf8Bytes;
            if (value != null)
            {
                utf8Bytes = value.GetAddressBytes();
            }
            else
            {
                utf8Bytes = new byte[0];
            }

            writer.Write((byte)utf8Bytes.Length);
            writer.Write(utf8Bytes);
        }

        public static void Serialize(this Stream output, Guid value)
        {
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write(value.ToByteArray());
        }

        public static int SerializeSize(this string value)
        {
            return 4 + Encoding.UTF8.GetByteCount(value);
        }

        public static int SerializeSize(this IPAddress value)
        {
            return 1 + (value != null ? value.GetAddressBytes().Length : 0);
        }

        public static int SerializedGuidSize()
        {
            return GuidLength;
        }

        public static string DeserializeString(this Stream input)
        {
            BinaryReader reader = new BinaryReader(input);
            int length = reader.ReadInt32();
            return Encoding.UTF8.GetString(reader.ReadBytes(length));
        }

        public static IPAddress DeserializeIPAddress(this Stream input)
        {
            BinaryReader reader = new BinaryReader(input);
            byte length = reader.ReadByte();
            IPAddress ipAddress = null;
            if (length > 0)
            {
                ipAddress = new IPAddress(reader.ReadBytes(length));
            }

            return ipAddress;
        }

        public static Guid DeserializeGuid(this Stream input)
        {
            BinaryReader reader = new BinaryReader(input);
            return new Guid(reader.ReadBytes(GuidLength));
        }

        public static void Serialize(this BinaryWriter writer, string value)
        {
            byte[] strBytes = Encoding.UTF8.GetBytes(value);
            writer.Write(strBytes.Length);
            writer.Write(strBytes);
        }

        public static string DeserializeString(this BinaryReader reader)
        {
            int strLength = reader.ReadInt32();
            return Encoding.UTF8.GetString(reader.ReadBytes(strLength));
        }

        public static void Serialize<T>(BinaryWriter writer, ICollection<T> list, Action<BinaryWriter, T> itemSerialize)
        {
            int itemCount = list.Count;
            writer.Write(itemCount);
            for (int index = 0; index < itemCount; ++index)
            {
                itemSerialize(writer, list.ElementAt(index));
            }
        }

        public static List<T> DeserializeList<T>(BinaryReader reader, Func<BinaryReader, T> itemDeserialize)
        {
            int itemCount = reader.ReadInt32();
            List<T> list = new List<T>();
            for (int index = 0; index < itemCount; ++index)
            {
                list.Add(itemDeserialize(reader));
            }

            return list;
        }

        public static int SerializeSize<T>(ICollection<T> list, Func<T, int> itemSerializeSize)
        {
            const int ItemCountSize = 4;
            int totalSize = ItemCountSize;
            foreach (T item in list)
            {
                totalSize += itemSerializeSize(item);
            }

            return totalSize;
        }

        /// <summary>
        /// Serializes the specified <see cref="Version"/> object into the specified binary writer.
        /// </summary>
        /// <param name="writer">The binary writer.</param>
        /// <param name="version">The version object to be serialized.</param>
        /// <remarks>
        /// The size required for serializing the version object is 16 bytes,
        /// four for each part of the version object, the major version, the minor version, the build, and the revision.
        /// </remarks>
        public static void Serialize(BinaryWriter writer, Version version)
        {
            writer.Write(version.Major);
            writer.Write(version.Minor);
            writer.Write(version.Build);
            writer.Write(version.Revision);
        }

        /// <summary>
        /// Deserializes the version from the specified binary reader.
        /// </summary>
        /// <param name="reader">The binary reader.</param>
        /// <returns>
        /// A deserialized version object.
        /// </returns>
        public static Version DeserializeVersion(BinaryReader reader)
        {
            int major = reader.ReadInt32(), minor = reader.ReadInt32(), build = reader.ReadInt32(), revision = reader.ReadInt32();
            Version version;
            if (major < 0 || minor < 0)
            {
                version = new Version();
            }
            else if (build < 0)
            {
                version = new Version(major, minor);
            }
            else if (revision < 0)
            {
                version = new Version(major, minor, build);
            }
            else
            {
                version = new Version(major, minor, build, revision);
            }

            return version;
        }

        /// <summary>
        /// Returns the byte size required for serializing the specified version object.
        /// </summary>
        /// <returns>
        /// The byte size required for serializing the specified version object.
        /// </returns>
        public static int SerializeSizeVersion()
        {
            return GuidLength;
        }

        /// <summary>
        /// Serializes the specified data into the specified binary writer.
        /// </summary>
        /// <param name="writer">The binary writer.</param>
        /// <param name="data">The size required for serializing the data is 4 bytes plus the size of the data itself.</param>
        public static void Serialize(BinaryWriter writer, NORRIRA.Core.Data data)
        {
            writer.Write(data.Count);
            if (data.Count > 0)
            {
                writer.Write(data.GetInternalDataUnsafe(), 0, data.Count);
            }
        }

        /// <summary>
        /// Deserializes the data from the specified binary reader.
        /// </summary>
        /// <param name="reader">The binary reader.</param>
        public static NORRIRA.Core.Data DeserializeData(BinaryReader reader)
        {
            var data = new NORRIRA.Core.Data();
            int dataSize = reader.ReadInt32();
            if (dataSize > 0)
            {
                data.SetData(reader.ReadBytes(dataSize));
            }

            return data;
        }

        /// <summary>
        /// Returns the byte size required for serializing the speficied data.
        /// </summary>
        /// <returns>
        /// The byte size required for serializing the speficied data.
        /// </returns>
        /// <param name="data">The data to be serialized.</param>
        public static int SerializeSize(NORRIRA.Core.Data data)
        {
            return 4 + data.Count;
        }
    }
}
