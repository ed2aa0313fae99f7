/*
 * Decodes the log record registered under parent code 0x119C of the CDMA log-record message into
 * one searcher log packet. The identify hook creates an instance of this type through the
 * framework. DecodeMessage then lets the base class read its part, after which the packet reads
 * the rest from the same cursor and is stored as contents.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Message: Qualcomm Legacy - Generalized Searcher - General Status
    /// Log code: 0x119C
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Searcher General Status")]
    [MessageAttribute(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
    [ParentMessageAttribute(0x119C, typeof(QualcommCdmaLogrecordMessage))]
    public class QualcommGeneralizedSearcherGeneralStatus : QualcommCdmaLogrecordMessage
    {
        /// <summary>
        /// Holds the decoded packet and stays null until DecodeMessage has finished.
        /// </summary>
        private IeQualcommGeneralizedSearcherLogPacket bps;

        // Implementation of the message identification function.
        protected static Message IdentifyMessage(
            HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Cursor and context are not consulted here, and the frame is always handed on as this
            // concrete type.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGeneralizedSearcherGeneralStatus));
        }

        // Implementation of the message creation function.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGeneralizedSearcherGeneralStatus(identity, data);
        }

        // Constructor.
        protected QualcommGeneralizedSearcherGeneralStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        /// <summary>
        /// Log packet contents
        /// </summary>
        public IeQualcommGeneralizedSearcherLogPacket contents
        {
            get { return bps; }
            internal set { bps = value; }
        }

        // Method to decode the message.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call must come first because both reads share one cursor, so the packet
            // starts where the base part ends.
            base.DecodeMessage(frame, cursor, context);
            IeQualcommGeneralizedSearcherLogPacket packet = new IeQualcommGeneralizedSearcherLogPacket();
            packet.Decode(frame, cursor, context);
            // The packet is assigned only after Decode returns, so an exception during decoding
            // leaves contents unchanged.
            contents = packet;
        }
    }
}
