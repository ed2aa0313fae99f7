/*
 * Decodes one RACH info record selected by the parent message type into a timestamp and two
 * unsigned 16-bit values. The static hooks build an instance whose constructor only forwards to
 * the base, so the properties stay at their defaults until DecodeMessage fills them. Decoding runs
 * the base step, then reads the timestamp, then reads the two values in order from one shared
 * cursor.
 */
using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// This class is a L2 RACH Info Message
    /// </summary>
    [DisplayName(@"LTE L2 RACH Info Message"),
       MessageAttribute(MessageIdentity.QuavilorLl2RachInfo),
       ParentMessageAttribute(new byte[] { 2, 57 }, typeof(QuavilorMessage)),
       GeneratedCode("EMPSL", "2.0 (C#.NET)"),
       Serializable]
    public class QuavilorLl2RachInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private ushort preambleId;
        private ushort backOffTimerValue;

        /// <summary>This function identifies a message.</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are not used here, and the instance is built from the
            // manager, the frame and this type only.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2RachInfoMessage));
        }

        /// <summary>This function create a message.</summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2RachInfoMessage(identity, data);
        }
        protected QuavilorLl2RachInfoMessage(MessageIdentity identity, Frame data)
       : base(identity, data)
        {
        }

        public IeTimestamp Timestamp 
        {
            get { return timestamp; }
            internal set 
            {
                timestamp = value;
            }
        }

        public ushort PreambleId 
        {
            get { return preambleId; }
            internal set 
            {
                preambleId = value;
            }
        }

        public ushort BackoffTimerValue 
        {
            get { return backOffTimerValue; }
            internal set 
            {
                backOffTimerValue = value;
            }
        }


        /// <summary>
        /// DecodeMessage
        /// </summary>
        /// <param name="frame">The frame that contains the data being read.</param>
        /// <param name="cursor">A cursor pointing to just after the packet header for this message.</param>
        /// <param name="context">The context of this message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp localTimestamp = new IeTimestamp();
            localTimestamp.Decode(frame, cursor, context);
            // The property is stored only once Decode has finished, so a failing timestamp decode
            // leaves it as it was.
            Timestamp = localTimestamp;
            // Both values are little-endian unsigned 16-bit reads in the range 0 to 65535: the
            // bytes 2A 00 give 0x002A, which is 42. PreambleId must be read before
            // BackoffTimerValue because the two reads take their data in turn from the same
            // cursor.
            PreambleId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BackoffTimerValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
