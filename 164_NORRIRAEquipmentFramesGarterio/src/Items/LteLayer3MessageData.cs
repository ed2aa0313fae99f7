/*
 * Holds one LTE Layer 3 message and converts it to and from a versioned binary record. The message
 * has a type code, the SFN and slot where it arrived, and its raw bytes. Serialize writes two
 * version bytes, three 32-bit integers and then the byte list through
 * ObjectFrameSerializationHelper. Deserialize reads the same fields back in the same order, and
 * SerializeSize predicts how many bytes Serialize will emit. The version read from a stream is
 * kept on the instance, so writing it out again reproduces the same version bytes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Frames.Garterio.Items
{
    /// <summary>
    /// LTE Layer 3 message data.
    /// </summary>
    [Serializable]
    public class LteLayer3MessageData : SerializableItem
    {
        #region Constructors

        /// <summary>
        /// An empty message at version 1.0, whose fields the API wrapper sets.
        /// </summary>
        public LteLayer3MessageData()
            : this(0, 0, 0, new List<byte>().AsReadOnly())
        {
        }

        /// <summary>
        /// Initializes a new instance of the LteLayer3MessageData class.
        /// </summary>      
        /// <param name="msgType">The message type.</param>
        /// <param name="sfn">The system frame number where the Layer 3 message was received.</param>
        /// <param name="slotNumber">The slot number in the SFN where the Layer 3 message was received.</param>
        /// <param name="layer3Message">Layer 3 Message</param>
        public LteLayer3MessageData(int msgType, int sfn, int slotNumber, ReadOnlyCollection<byte> layer3Message)
        {
            // Every new instance starts at version 1.0, and only Deserialize replaces it with the
            // version found in the stream.
            this.currentVersion = Enums.SerializeVersion.Version_1_0;
            this.MessageType = msgType;
            this.Sfn = sfn;
            this.SlotNumber = slotNumber;
            this.Layer3Message = layer3Message;
        }

        #endregion Constructors

        /// <summary>
        /// Emitted as its Major and Minor parts, one byte each, ahead of all other fields.
        /// </summary>
        private Version currentVersion;

        #region Properties
        
        public int MessageType
        {
            get;
            internal set;
        }

        public int Sfn
        {
            get;
            internal set;
        }

        public int SlotNumber
        {
            get;
            internal set;
        }

        public ReadOnlyCollection<byte> Layer3Message
        {
            get;
            internal set;
        }

        #endregion Properties

        #region Methods

        internal static LteLayer3MessageData Deserialize(System.IO.BinaryReader reader)
        {
            int major = reader.ReadByte();
            int minor = reader.ReadByte();
            Version currentVersion = new Version(major, minor);

            int msgType = 0;
            int sfn = 0;
            int slotNumber = 0;
            ReadOnlyCollection<byte> layer3Message = new List<byte>().AsReadOnly();
            // Fields are read only for version 1.0 or later; an older header leaves zeros and an
            // empty byte list, so Layer3Message is empty rather than null.
            if (currentVersion >= SerializeVersion.Version_1_0)
            {
                msgType = reader.ReadInt32();
                sfn = reader.ReadInt32();
                slotNumber = reader.ReadInt32();

                // Each element is read as a single byte by the supplied lambda, while the helper
                // handles the list framing, which must match what Serialize writes through the
                // same helper.
                layer3Message = ObjectFrameSerializationHelper.DeserializeList(
                    reader,
                    (binaryReader) => binaryReader.ReadByte()).AsReadOnly();
            }

            var deserialized = new LteLayer3MessageData(msgType, sfn, slotNumber, layer3Message);
            deserialized.currentVersion = currentVersion;
            return deserialized;
        }

        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((Byte)currentVersion.Major);
            writer.Write((Byte)currentVersion.Minor);

            writer.Write(this.MessageType);
            writer.Write(this.Sfn);
            writer.Write(this.SlotNumber);

            ObjectFrameSerializationHelper.Serialize(
                writer,
                this.Layer3Message,
                (binaryWriter, item) => { binaryWriter.Write(item); });
        }

        internal override int SerializeSize()
        {
            // Two version bytes plus three 4-byte integers give 14 fixed bytes. The helper then
            // adds the list's cost, charging one byte per element on top of whatever framing it
            // counts.
            return 2 + sizeof(int) + sizeof(int) + sizeof(int)
                + ObjectFrameSerializationHelper.SerializeSize(
                this.Layer3Message,
                (item) => sizeof(byte));
        }

        #endregion Methods
    }
}
