/*
 * Handles a GSM system information report: the ParentMessage attribute places it under the
 * general-format message for ids 3 and 1031. IdentifyMessage steps past the report's own header
 * and relays identification of the rest to the Layer 3 decoders. DecodeMessage reads that header
 * (ARFCN, BSIC, special-case byte, length) and publishes the BSIC's colour codes into the decoder
 * context.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    #region ToCopy

    [Serializable]
    [Message(MessageIdentity.UnknownMessage)]
    [ParentMessage(new ushort[] { 
        3,           
        (ushort)PritatroReportId.GsmSystemInformation },
        typeof(PritatroGeneralFormatMessage))]
    public class PritatroRrSystemInformation : PritatroGeneralFormatMessage
    {
        private ushort arfcn;
        private IePritatroBsic bsic;
        private byte _specialCaseMessage;
        private byte _sysInfoLength;

        public ushort Arfcn
        {
            get { return arfcn; }
            private set { arfcn = value; }
        }
        public IePritatroBsic Bsic
        {
            get { return bsic; }
            private set { bsic = value; }
        }
        public byte SpecialCaseMessage
        {
            get { return _specialCaseMessage; }
            private set { _specialCaseMessage = value;}
        }
        public byte SysInfoLength
        {
            get { return _sysInfoLength; }
            private set { _sysInfoLength = value; }
        }
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext originalContext)
        {
            var messageHeaderFrame = frame as DataFrame;
            // With no cursor supplied, a fresh byte cursor over the whole frame is used.
            if (cursor == null) cursor = new Cursor<byte>(messageHeaderFrame.Length, false);

            // The wrapped context carries an UnknownMessage instance of this class, built by
            // CreateMessage.
            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.UnknownMessage, frame));

            Message m;

            context.Direction = MessageDirection.In;

            // Skipping 40 bits (5 bytes) puts the cursor after the report header, and that
            // position is recorded as the start of the Layer 3 payload.
            cursor.BitPosition += 40;
            context.PayloadStart = cursor.BitPosition;

            // The message returned is whatever the UmtsLayer3Message hierarchy identifies, not an
            // instance of this class.
            m = Layer3Message.IdentifyMessage(
               context.RelayedHierarchyManager,
               cursor,
               frame,
               context,
               typeof(UmtsLayer3Message));

            return m;

        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PritatroRrSystemInformation(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Base decoding runs first, so the reads below continue on the same cursor after it.
            base.DecodeMessage(frame, cursor, context);

            Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Bsic = new IePritatroBsic();
            Bsic.Decode(frame, cursor, context);
            

            SpecialCaseMessage = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            SysInfoLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // BCC is the low three BSIC bits and NCC the next three: BSIC 43 (101011) gives BCC 3
            // and NCC 5.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.BccOfBcchCarrier, (uint)(Bsic.bsic & 0x07));
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.NccOfBcchCarrier, (uint)((Bsic.bsic >> 3) & 0x07));
        }
        protected PritatroRrSystemInformation(
            MessageIdentity identity,
            Frame frame
        )
            : base(identity, frame)
        {
        }
    }
    #endregion
}
