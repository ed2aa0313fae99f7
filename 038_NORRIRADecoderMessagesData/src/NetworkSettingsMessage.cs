/*
 * Decodes a data report frame into a log type byte and a version byte. Identification reads the
 * first byte as a system ID, skips one reserved byte, and lets the hierarchy pick a child message
 * type keyed by that ID, falling back to this type. Field decoding is deferred until the
 * parameterless DecodeMessage runs.
 */
using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    [ParentMessage(0, typeof(DecodedMessage))]
    [Message(MessageIdentity.NetworkSettingsMessage)]
    [MessagePath("Data Reports")]
    [Serializable]
    public class NetworkSettingsMessage : DecodedMessage
    {
        private byte m_logType;
        private byte m_version;

        /// <summary>
        /// Log type
        /// </summary>
        public byte LogType
        {
            get { return m_logType; }
            private set
            {
                m_logType = value;
            }
        }

        /// <summary>
        /// Version
        /// </summary>
        public byte Version
        {
            get { return m_version; }
            private set
            {
                m_version = value;
            }
        }

        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Both reads advance the shared cursor one byte each, so LogType must be read before
            // Version.
            LogType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dframe = (DataFrame)frame;

            if (cursor == null)
                cursor = new Cursor<byte>(dframe.Length, false);
            // The system ID is the key passed to InternalIdentifyMessage to find a registered
            // child type.
            int systemID = DataBitConverter.ToByteBigEndian(dframe.Data, cursor);
            cursor.BitPosition += 8; //skip Reserved
            // The cursor now sits after the second byte, so a child type identifies from the third
            // byte on.
            Message m = InternalIdentifyMessage(manager, frame, cursor, typeof(NetworkSettingsMessage), context, systemID);
            // A null result means no child type matched, so the frame stays a plain
            // NetworkSettingsMessage.
            if (m == null)
                m = InternalCreateMessage(manager, dframe, typeof(NetworkSettingsMessage));
            return m;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NetworkSettingsMessage(identity, frame);
        }
        protected override void DecodeMessage()
        {
            // The IsDecoded guard makes repeated calls decode only once.
            if (!IsDecoded)
            {
                DataFrame dframe = (DataFrame)Frame;
                // A fresh cursor starts at the frame's first byte, so LogType and Version come
                // from its first two bytes.
                Cursor cursor = new Cursor<byte>(dframe.Length, false);
                DecodeMessage(dframe, cursor, Context);
                IsDecoded = true;
            }
        }
        protected NetworkSettingsMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }
    }
}
