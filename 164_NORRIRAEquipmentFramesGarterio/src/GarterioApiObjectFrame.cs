/*
 * Base for object frames whose serialized form starts with a two-byte version header. Serialize
 * writes the major byte and then the minor byte. The stream overload of Deserialize reads them
 * back into Version, and SerializeSize counts the header as 2 bytes.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Garterio
{
    [Serializable]
    public abstract class GarterioApiObjectFrame : ComplexObjectFrame
    {
        /// <summary>
        /// Shared by every instance, and passed by the single-argument Deserialize.
        /// </summary>
        private static Version defaultVersion = NORRIRA.Equipment.Frames.Garterio.Enums.SerializeVersion.Version_1_0;

        /// <summary>
        /// The override below reads the version from the stream, so the default passed here does
        /// not decide what Version ends up as.
        /// </summary>
        internal void Deserialize(Stream input)
        {
            Deserialize(input, defaultVersion);
        }

        protected GarterioApiObjectFrame(MessageIdentity messageIdentity, Version version) : base(messageIdentity, version)
        {
        }
        

        protected override void OnSystemDeserialized(StreamingContext context)
        {
            ClearSerializeBuffer();
            base.OnSystemDeserialized(context);
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            var reader = new BinaryReader(input);

            var major = reader.ReadByte();
            var minor = reader.ReadByte();
            Version = new Version(major, minor);
        }

        protected override void Serialize(Stream output)
        {
            var writer = new BinaryWriter(output);

            // Each component is cast to a byte, so only values 0 to 255 round-trip; for example, a
            // major of 256 is written as 0.
            writer.Write((byte)Version.Major);
            writer.Write((byte)Version.Minor);
        }

        protected override int SerializeSize
        {
            get
            {
                return
                    2 * sizeof(byte)
                    ;
            }
        }
    }
}
