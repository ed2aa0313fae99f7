/*
 * Decodes one RF info record that the parent message type dispatches to it, turning the frame
 * payload into a timestamp and three signed 16-bit readings. The static identify and create hooks
 * produce an instance through the framework. The constructor only forwards to the base, so every
 * property keeps its default (a null timestamp and zero readings) until DecodeMessage runs.
 * DecodeMessage lets the base class decode first. It then reads the timestamp and the three values
 * in turn from the same cursor, storing each through its internal setter.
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
    /// This class is a L1 RF Info Message
    /// </summary>
    [DisplayName(@"LTE L1 RF Info Message"),
       MessageAttribute(MessageIdentity.QuavilorLl1RfInfo),
       ParentMessageAttribute(new byte[] { 2, 16 }, typeof(QuavilorMessage)),
       GeneratedCode("EMPSL", "2.0 (C#.NET)"),
       Serializable]
    public class QuavilorLl1RfInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private Int16 rssiantenna1;
        private Int16 rssiantenna2;
        private Int16 txpower;

        /// <summary>This function identifies a message.</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Only the manager and the frame are passed on, and the cursor and identification
            // context are not consulted, so the result does not depend on what the payload holds.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl1RfInfoMessage));
        }

        /// <summary>This function create a message.</summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl1RfInfoMessage(identity, data);
        }
        protected QuavilorLl1RfInfoMessage(MessageIdentity identity, Frame data)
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

        // The raw wire value is stored unchanged, because no scaling is applied anywhere in this
        // class.
        public Int16 RssiAntenna1_xMinus100 
        {
            get { return rssiantenna1; }
            internal set 
            {
                rssiantenna1 = value;
            }
        }

        public Int16 RssiAntenna2_xMinus100 
        {
            get { return rssiantenna2; }
            internal set 
            {
                rssiantenna2 = value;
            }
        }

        public Int16 TxPower 
        {
            get { return txpower; }
            internal set 
            {
                txpower = value;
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
            // The property is assigned only after Decode returns, so if timestamp decoding throws,
            // the property keeps its earlier value.
            Timestamp = localTimestamp;
            // Each reading is a little-endian signed 16-bit value, so negative numbers come
            // through intact: the bytes 9C FF give 0xFF9C, which is -100. The three reads use one
            // shared cursor, so swapping these lines would give the values to the wrong
            // properties.
            RssiAntenna1_xMinus100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            RssiAntenna2_xMinus100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            TxPower = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
