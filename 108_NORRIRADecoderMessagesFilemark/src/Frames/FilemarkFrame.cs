using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceProvider.Frames.Filemark
{
    /// <summary>
    /// Holds an object of type <see cref="NORRIRA.Business.Filemark"/>
    /// </summary>
    [Serializable]
    public class FilemarkFrame : ObjectFrame<NORRIRA.Business.Filemark>
    {
        /// <summary>
        /// Version 1.0: the filemark type as an integer, then its text.
        /// </summary>
        static readonly Version Version1_0 = new Version(1, 0);

        /// <summary>
        /// Initializes a new, empty <see cref="FilemarkFrame"/>, to be read from a serialized frame.
        /// </summary>
        public FilemarkFrame()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="FilemarkFrame"/> that holds the filemark.
        /// </summary>
        /// <param name="filemark">The filemark.</param>
        public FilemarkFrame(NORRIRA.Business.Filemark filemark)
            : base(MessageIdentity.Filemark, filemark, Version1_0)
        {
        }

        /// <summary>
        /// Gets the number of bytes that <see cref="Serialize"/> writes.
        /// </summary>
        protected override int SerializeSize
        {
            get { return sizeof(int) + Object.Text.SerializeSize(); }
        }

        /// <summary>
        /// Writes the filemark to the stream.
        /// </summary>
        /// <param name="output">The stream.</param>
        protected override void Serialize(Stream output)
        {
            BinaryWriter writer = new BinaryWriter(output);
            writer.Write((int)Object.FilemarkType);
            writer.Serialize(Object.Text);
            writer.Flush();
        }

        /// <summary>
        /// Reads the filemark from the stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="serializedVersion">The serialized version.</param>
        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            if (serializedVersion != Version1_0)
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, "Serialized version not supported.");

            BinaryReader reader = new BinaryReader(input);
            NORRIRA.Business.FilemarkType filemarkType = (NORRIRA.Business.FilemarkType)reader.ReadInt32();
            Object = new NORRIRA.Business.Filemark(filemarkType, reader.DeserializeString());
        }
    }
}
