/*
 * Decodes one random-access supervision record selected by the parent message type, producing a
 * timestamp and three one-byte settings. The static identify and create hooks return an instance
 * whose constructor only forwards to the base. That leaves the timestamp null and the three bytes
 * zero until DecodeMessage is called. Decoding runs the base step first, then reads the timestamp
 * and each byte in order from the shared cursor, so the order of the reads sets the payload layout
 * this class expects.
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
    /// This class is a L2 RA Supervision Info Message
    /// </summary>
    [DisplayName(@"LTE L2 RA Supervision Info Message"),
       MessageAttribute(MessageIdentity.QuavilorLl2RaSupervisionInfo),
       ParentMessageAttribute(new byte[] { 2, 55 }, typeof(QuavilorMessage)),
       GeneratedCode("EMPSL", "2.0 (C#.NET)"),
       Serializable]
    public class QuavilorLl2RaSupervisionInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private byte preambletransmax;
        private byte raresponsewindowsize;
        private byte macContentionResTimer;

        /// <summary>This function identifies a message.</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Identification uses only the manager and the frame, and the cursor and context
            // arguments are ignored, so the result does not depend on what the payload holds.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2RaSupervisionInfoMessage));
        }

        /// <summary>This function create a message.</summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2RaSupervisionInfoMessage(identity, data);
        }
        protected QuavilorLl2RaSupervisionInfoMessage(MessageIdentity identity, Frame data)
       : base(identity, data)
        {
        }

        public IeTimestamp Timestamp 
        {
            get { return timestamp; }
            // The setters are internal, so only code in this assembly, such as DecodeMessage,
            // fills the values, and callers outside it can only read them.
            internal set 
            {
                timestamp = value;
            }
        }

        public byte PreambleTransMax 
        {
            get { return preambletransmax; }
            internal set 
            {
                preambletransmax = value;
            }
        }

        public byte RaResponseWindowSize 
        {
            get { return raresponsewindowsize; }
            internal set 
            {
                raresponsewindowsize = value;
            }
        }

        public byte MacContentionResolutionTimer 
        {
            get { return macContentionResTimer; }
            internal set 
            {
                macContentionResTimer = value;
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
            // The property is set only after Decode returns, so a failing timestamp decode leaves
            // it unset on a fresh instance.
            Timestamp = localTimestamp;
            // A single byte has no byte order, so this big-endian call yields the raw byte, 0 to
            // 255, with no scaling. The three reads share the cursor and must keep this order.
            PreambleTransMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RaResponseWindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MacContentionResolutionTimer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
