/*
 * Abstract base for pesq frames that writes and reads a one-byte service instance identity ahead
 * of each subclass's own fields. The shown subclasses call the base Serialize and Deserialize
 * first, so this byte leads their payload, and they add their sizes to this one.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Pesq
{
    [Serializable]
    public abstract class PesqObjectFrame
        : ObjectFrame
    {
        private static readonly Version m_version = new Version(1, 0);

        private byte m_serviceInstanceIdentity;
        /// <summary>
        /// The service instance which this message relates to.
        /// </summary>
        public byte ServiceInstanceIdentity
        {
            get { return m_serviceInstanceIdentity; }
            protected set { m_serviceInstanceIdentity = value; }
        }

        protected PesqObjectFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion)
            : base(producerIdentity, messageIdentity, highestSupportedVersion, 0)
        {
            // Starts at 0. Only subclasses can change the value through the protected setter, or
            // Deserialize can set it.
            ServiceInstanceIdentity = 0;
        }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            // The subclass's serialized version is checked here too, so any version other than 1.0
            // throws before the subclass reads its fields.
            if (serializedVersion == m_version)
            {
                BinaryReader er = new BinaryReader(input);
                ServiceInstanceIdentity = er.ReadByte();
            }
            else
            {
                throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Properties.Resources.SerializedVersionNotSupported);
            }
        }

        protected override void Serialize(Stream output)
        {
            BinaryWriter er = new BinaryWriter(output);
            // Writing a byte emits exactly one byte, which matches the size of 1 and the ReadByte
            // in Deserialize.
            er.Write(ServiceInstanceIdentity);
        }

        protected override int SerializeSize
        {
            get { return 1; }
        }
    }
}
