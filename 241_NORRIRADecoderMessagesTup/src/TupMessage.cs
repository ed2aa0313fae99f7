/*
 * Identifies and decodes the TUP message layer. IdentifyMessage skips a leading byte on Front and
 * Rear frames, maps the frame's producer to a TUP producer code, and passes that code to
 * DecodedMessage.InternalIdentifyMessage, which uses it to pick a child message type.
 * LogRptWapMmsEventReport, for example, is registered under ApplicationLog with this class as its
 * parent. DecodeMessage later reads the skipped byte into OptionalReportFormat, so identification
 * and decoding must agree on which producers carry it.
 */
namespace NORRIRA.Decoder.Messages.Tup 

{
    using System;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using DM = NORRIRA.DataModel;
    using NORRIRA.DataModel;
    using Repository = NORRIRA.IdentityRepository;




    [MessageAttribute(
        MessageIdentity.TUP)]

    [ParentMessage(
        true,
        typeof(TupBaseMessage))]

    [Serializable]
    public class TupMessage : TupBaseMessage
    {

        #region Attributes

        /// <summary>
        /// Stays 0 unless the frame's producer is Front or Rear.
        /// </summary>
        private byte optionalReportFormat;

        #endregion

        #region Message Identification

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var dataFrame = frame as DataFrame;
            // With no cursor supplied, identification starts from a new cursor over the whole data
            // frame.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length);
            }
            Message identifiedMessage = null;
            if (frame.ProducerIdentity == ProducerIdentity.Front || frame.ProducerIdentity == ProducerIdentity.Rear)
            {
                // Front and Rear frames start with a report-format byte; skipping 8 bits lets
                // child identification begin after it.
                cursor.BitPosition += 8;
            }
            var identifiedProducer = frame.ProducerIdentity;
            // The loop body always breaks on its first pass, so it works as an if/else chain:
            // either XCAL producer becomes TupGeneric, and every other producer goes through
            // TranslateTmpToTup.
            while (true)
            {
                if (identifiedProducer == ProducerIdentity.XCAL_CURRENT)
                {
                    identifiedProducer = ProducerIdentity.TupGeneric;
                    break;
                }
                if (identifiedProducer == ProducerIdentity.XCAL_PCAP)
                {
                    identifiedProducer = ProducerIdentity.TupGeneric;
                    break;
                }
                identifiedProducer = TranslateTmpToTup(identifiedProducer);
                break;
            }

#pragma warning disable 0618

            // The translated producer, cast to Int32, is the key that selects among child messages
            // registered under TupMessage.
            identifiedMessage = DecodedMessage.InternalIdentifyMessage(manager, dataFrame, cursor, typeof(TupMessage), context, (Int32)identifiedProducer);

#pragma warning restore 0618

            return identifiedMessage;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TupMessage(identity, frame);
        }

        protected static bool IsTupGenericFrame(DataFrame frame)
        {
            // Both XCAL producers count as generic without looking at the data. Any other frame
            // needs at least 2 bytes and a zero low nibble in its first byte: 0x30 passes, 0x31
            // fails.
            if (frame.ProducerIdentity == ProducerIdentity.XCAL_CURRENT || frame.ProducerIdentity == ProducerIdentity.XCAL_PCAP)
            {
                return true;
            }
            if (frame.Data.Count < 2)
            {
                return false;
            }
            if ((frame.Data[0] & 15) != 0)
            {
                return false;
            }
            return true;
        }

        protected static ProducerIdentity TranslateTmpToTup(ProducerIdentity producerIdentity)
        {
            ProducerIdentity tupIdentity = producerIdentity;
            // SequentialCompressed becomes TupBearerEvents, PacketSessionIpCompressed becomes
            // PacketSession, Configuration becomes TupConfiguration, and TmpUdpTransmit becomes
            // UdpTransmit. BearerEvents, PacketSessionIP and unlisted codes are returned
            // unchanged.
            switch (producerIdentity)
            {
                case ProducerIdentity.SequentialCompressed:
                    tupIdentity = ProducerIdentity.TupBearerEvents;
                    break;
                case ProducerIdentity.BearerEvents:
                    break;
                case ProducerIdentity.PacketSessionIP:
                    break;
                case ProducerIdentity.PacketSessionIpCompressed:
                    tupIdentity = ProducerIdentity.PacketSession;
                    break;
                case ProducerIdentity.Configuration:
                    tupIdentity = ProducerIdentity.TupConfiguration;
                    break;
                case ProducerIdentity.TmpUdpTransmit:
                    tupIdentity = ProducerIdentity.UdpTransmit;
                    break;
                default:
                    break;
            }
            return tupIdentity;
        }

        #endregion

        #region Properties

        public byte OptionalReportFormat
        {
            get { return this.optionalReportFormat; }
            private set { this.optionalReportFormat = value; }
        }

        #endregion

        #region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (frame.ProducerIdentity == ProducerIdentity.Front || frame.ProducerIdentity == ProducerIdentity.Rear)
            {
                // Reads the byte that IdentifyMessage stepped over, after the base class has
                // decoded its part.
                this.OptionalReportFormat = frame.Data.ToByteBigEndian(cursor);
            }
        }

        #endregion

        #region Constructors

        protected TupMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }
}
