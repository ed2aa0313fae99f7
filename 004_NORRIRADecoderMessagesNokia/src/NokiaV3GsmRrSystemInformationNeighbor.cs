/*
 * Handles a Nokia V3 GSM RR system information record about a neighbor and passes its payload on
 * to Layer 3 identification. IdentifyMessage skips 24 bits, marks the message downlink and records
 * the payload start. It then has Layer3Message.IdentifyMessage resolve the payload against
 * UmtsLayer3Message through a Layer3IdentificationContext. DecodeMessage reads a 16-bit carrier
 * and publishes it in Context, then reads a 6-bit BSIC.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(MessageIdentity.NokiaV3GsmRrSystemInformationNeighbor)]
    #region Suppress--> Fortify Issue - 'Value Shadowing: Overriding method without calling overridden method'
    [ParentMessage(new byte[] { (byte)DiagClassID.GsmInformation, (byte)GsmInformationMessageID.RrMessage, (byte)RrMessageID.Info }, typeof(NokiaV3Message))]
    #endregion
    public class NokiaV3GsmRrSystemInformationNeighbor : NokiaV3Message
    {
        private ushort carrier;

        public ushort Carrier
        {
            get { return carrier; }
            private set { carrier = value; }
        }

        private byte bsic;

        public byte Bsic
        {
            get { return bsic; }
            private set { bsic = value; }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame asDataFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Argument may not be null", "cursor");
            }

            // Skips 24 bits before the payload; from bit 0, PayloadStart becomes 24.
            cursor.BitPosition += 24;

            originalContext.Direction = MessageDirection.Downlink;
            originalContext.PayloadStart = cursor.BitPosition;

            Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(
                originalContext,
                NokiaV3GsmRrSystemInformationNeighbor.CreateMessage(
                    MessageIdentity.NokiaV3GsmRrSystemInformationNeighbor,
                    frame
                    )
                );

            // The payload is resolved against UmtsLayer3Message rather than a GSM RR message type.
            return Layer3Message.IdentifyMessage(
                identificationContext.RelayedHierarchyManager,
                cursor,
                asDataFrame,
                identificationContext,
                typeof(NORRIRA.Decoder.Messages.L3.UmtsLayer3Message)
                );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmRrSystemInformationNeighbor(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Cursor fieldCursor = cursor;

            Carrier = DataBitConverter.ToUInt16BigEndian(frame.Data, fieldCursor);
            // The 16-bit carrier widens to UInt32 without loss and is stored in Context under
            // UmtsGsmLayer3CellCarrier.
            Context.SetInformationElementUInt32(DecoderContextInformationUInt32.UmtsGsmLayer3CellCarrier, Carrier);

            // Skips 2 bits and reads the next 6 as the BSIC, 8 bits together. A 6-bit value is at
            // most 63, so the byte cast keeps it whole.
            cursor.BitPosition += 2;
            Bsic = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }

        protected NokiaV3GsmRrSystemInformationNeighbor(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
