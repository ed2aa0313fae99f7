/*
 * Holds one message event frame: a timestamp, a type code, a declared length, the message bytes
 * and a direction code, each set through an internal setter. Serialize writes the base frame's
 * data and then these five fields in a fixed order, and Deserialize reads them back in that same
 * order. SerializeSize must add up what Serialize writes, so all three have to change together.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Events
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;

    [Serializable, CLSCompliant(false)]
    public class NasEpsMsgFrame : MelvovoObjectFrame
    {
        /// <summary>
        /// Assigned once, in the static constructor, and exposed only through CurrentVersion.
        /// </summary>
        private static Version currentVersion;
        private uint date;
        private int msgType;
        private uint msgLength;
        /// <summary>
        /// A read-only view over the message bytes, so callers who get it through MsgBuffer cannot
        /// add or change bytes through it.
        /// </summary>
        private ReadOnlyCollection<byte> msgBuffer;
        private int directionType;

        // Summary:
        //     Timestamp
        public uint Date
        {
            get { return this.date; }
            internal set { this.date = value; }
        }

        // Summary:
        //     Msk_send:0x00000000,Msp_send:0x00000001,Msic_send:0x00000002,Msic_recv:0x00000003,Msp_recv:0x00000004,Msk_recv:0x00000005
        public int MsgType
        {
            get { return this.msgType; }
            internal set { this.msgType = value; }
        }

        // Summary:
        //     the length of the following nas message
        public uint MsgLength
        {
            // Stored and serialized as a field of its own; nothing in this class compares it with
            // MsgBuffer's count.
            get { return this.msgLength; }
            internal set { this.msgLength = value; }
        }

        // Summary:
        //     the buffer contains the ngas message detailed information
        public ReadOnlyCollection<byte> MsgBuffer
        {
            get { return this.msgBuffer; }
            internal set { this.msgBuffer = value; }
        }

        public int DirectionType
        {
            get { return this.directionType; }
            internal set { this.directionType = value; }
        }

        internal static Version CurrentVersion { get { return currentVersion; } }

        protected override void Deserialize(Stream input, Version serializedVersion)
        {
            base.Deserialize(input, serializedVersion);
            // The fields are read only for streams written at version 1.0 or later; for an older
            // stream they keep whatever values they already had.
            if (serializedVersion >= SerializeVersion.Version_1_0)
            {
                var reader = new BinaryReader(input);

                this.Date = reader.ReadUInt32();
                this.MsgType = reader.ReadInt32();
                this.MsgLength = reader.ReadUInt32();
                // The helper reads the list with one ReadByte call per element, and AsReadOnly
                // wraps the result to match the property type.
                this.MsgBuffer = ObjectFrameSerializationHelper.DeserializeList(reader, (r) => r.ReadByte()).AsReadOnly();
                this.DirectionType = reader.ReadInt32();
            }
        }
        protected override void Serialize(Stream output)
        {
            base.Serialize(output);
            // Leaving the writer undisposed keeps the stream open, since disposing a BinaryWriter
            // closes its stream.
            var writer = new BinaryWriter(output);

            writer.Write(this.Date);
            writer.Write(this.MsgType);
            writer.Write(this.MsgLength);
            ObjectFrameSerializationHelper.Serialize(writer, this.MsgBuffer, (w, item) => w.Write(item));
            writer.Write(this.DirectionType);
        }
        protected override int SerializeSize
        {
            get
            {
                // Three 4-byte fields come before the buffer and one comes after it, so the fixed
                // part is 16 bytes plus what the helper reports for MsgBuffer at one byte per
                // element.
                return base.SerializeSize +
                       4 +// this.Date = reader.ReadUInt32();
                       4 +// this.MsgType = reader.ReadInt32();
                  4 +//this.MsgLength = reader.ReadUInt32();
                   ObjectFrameSerializationHelper.SerializeSize(MsgBuffer, (item) => 1)+
                   4; // this.DirectionType = reader.ReadInt32();
            }
        }

        static NasEpsMsgFrame()
        {
            currentVersion = SerializeVersion.Version_1_0;
        }
    }
}
