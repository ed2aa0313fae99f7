/*
 * Identifies and decodes legacy Nokia SACCH downlink records registered under block type 112.
 * Identification uses the low bit of byte 14 and the low two bits of byte 24 to pick a layer-3
 * root: UmtsLayer3Message after a decoded layer-2 header, RrShortPduDownlinkMessage after a 16-bit
 * skip, or ErrorUnknownSacchReport. Each route records PayloadStart and relays through a new
 * instance of this class. DecodeMessage repeats the byte 24 test and keeps whichever header it
 * decodes.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.None)]
    [ParentMessageAttribute(112, typeof(NokiaLegacyGenericLayer1Downlink))]
    public class NokiaLegacySacchDownlink : NokiaLegacyGenericLayer1Downlink
    {
        #region Instance Data

        /// <summary>
        /// DecodeMessage sets exactly one of these two fields, chosen by byte 24; the other stays
        /// null.
        /// </summary>
        private IeLayer2Header_SACCH optionalLayer2Header;
        private IeLayer1SacchDownlinkHeader optionalLayer1Header;

        #endregion

        #region Instance Access

        public IeLayer2Header_SACCH OptionalLayer2Header
        {
            get
            {
                return this.optionalLayer2Header;
            }
            private set
            {
                this.optionalLayer2Header = value;
            }
        }

        public IeLayer1SacchDownlinkHeader OptionalLayer1Header
        {
            get
            {
                return this.optionalLayer1Header;
            }
            private set
            {
                this.optionalLayer1Header = value;
            }
        }

        #endregion

        protected NokiaLegacySacchDownlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new System.ArgumentException("cursor is null");


            // A clear low bit in byte 14 means a normal report. A set bit, or a frame of 14 bytes
            // or fewer, goes to the error branch.
            if (dataFrame.Data.Count > 14 && (dataFrame.Data[14] & 1) == 0)
            {
                originalContext.Direction = MessageDirection.Downlink;

                // not RR-SHORT-PDU
                if (dataFrame.Data.Count > 24 && (dataFrame.Data[24] & 3) != 0)
                {

                    IeLayer2Header_SACCH l2h = new IeLayer2Header_SACCH();
                    // The decode is only used to move the cursor past the header, so that
                    // PayloadStart points at the layer-3 data.
                    l2h.Decode(dataFrame, cursor, new DecoderContext());

                    originalContext.PayloadStart = cursor.BitPosition;

                    Layer3IdentificationContext SacchContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
                    return Layer3Message.IdentifyMessage(SacchContext.RelayedHierarchyManager, cursor, dataFrame, SacchContext, typeof(UmtsLayer3Message));

                }
                // On the short-PDU path, 16 bits are skipped instead of decoding a header, and
                // identification continues at the RrShortPduDownlinkMessage relay below.
                cursor.BitPosition += (16);
                originalContext.PayloadStart = cursor.BitPosition;
            }
            else
            {
                originalContext.Direction = MessageDirection.Downlink;
                // The unusable report is still relayed, with its payload starting at the current
                // cursor, so it becomes an ErrorUnknownSacchReport and is not dropped.
                originalContext.PayloadStart = cursor.BitPosition;
                Layer3IdentificationContext ErrorContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));
                return Layer3Message.IdentifyMessage(ErrorContext.RelayedHierarchyManager, cursor, dataFrame, ErrorContext, typeof(ErrorUnknownSacchReport));
            }
            Layer3IdentificationContext NextMessageContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.None, frame));


            return Layer3Message.IdentifyMessage(NextMessageContext.RelayedHierarchyManager, cursor, dataFrame, NextMessageContext, typeof(RrShortPduDownlinkMessage));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacySacchDownlink(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            context.Direction = MessageDirection.Downlink;
            // This is the same byte 24 test as in identification, so the decoded header matches
            // the route that identification chose.
            if (frame.Data.Count > 24 && (frame.Data[24] & 3) != 0)
            {
                OptionalLayer2Header = new IeLayer2Header_SACCH();
                OptionalLayer2Header.Decode(frame, cursor, context);

                // Records the length of the layer-2 header's length field in the context for later
                // decoders.
                base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.PsvtSacchL2HeaderSize, (uint)this.OptionalLayer2Header.lengthField.Length);
            }
            else 
            {
                // The short-PDU case keeps the layer-1 SACCH header instead of a layer-2 header.
                OptionalLayer1Header = new IeLayer1SacchDownlinkHeader();
                OptionalLayer1Header.Decode(frame, cursor, context);
            }
        }
    }
}
