using System;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// A decoded DTM-DM/Pelrebex-specific message that encapsulates CCH downlink channel data
	/// <para>This message should be attached as the parent of the CCH TM message (which is determined
	/// in this message)
	/// </para>
	/// </summary>
	[Serializable]
    [Message(MessageIdentity.Unknown)]
    [MessagePath(@"Mode Reports;Pelrebex")]
    [ParentMessage(new ushort[] { 8, 60 },
        typeof(PelrebexDtmDmFrame))]
    public class PelrebexWcdmaCchDownlinkMessage : PelrebexDtmDmFrame
    {
        /// <summary>
        /// Parent message identification method
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
            MessageIdentificationContext originalContext)
        {
            DataFrame dFrame = frame as DataFrame;

            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
                CreateMessage(MessageIdentity.Unknown, frame));

            // The bearer id is the first byte and selects the RRC type below, so it must be read
            // before the 104-bit skip.
            Byte rbId = DataBitConverter.ToByteBigEndian(dFrame.Data, cursor);

            // skip 104 bits 4 * sizeof(IeCellAddress), request by Pelrebex
            cursor.BitPosition += 104;

            // The 8-bit bearer id plus 104 skipped bits put the payload 112 bits in. This matches
            // DecodeMessage: 8 + 24 + 32 + 48 = 112.
            context.PayloadStart = cursor.BitPosition;
            context.Direction = MessageDirection.Downlink;

            Message message =
                Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                              cursor,
                                              dFrame,
                                              context,
                                              GetBaseTypeFromRadioBearerId(rbId));

            if (null != message)
            {
                // set the Pelrebex message tag
                PelrebexMessage.SetL3MessageType(message, PelrebexTargetSystem.L3Wcdma);
            }

            // A null identification result is returned as is; there is no fallback message here.
            return message;
        }

        /// <summary>
        /// Message creation method; trivially returns a new PelrebexWcdmaCchDownlinkMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexWcdmaCchDownlinkMessage(identity, frame);
        }

        /// <see cref="PelrebexMessage.DecodeMessage"/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The field order follows IdentifyMessage: bearer id, 24 unread bits, 32-bit
            // SduLength, 48 unread bits.
            RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.BitPosition += 24;
            // SduLength is little-endian, while the single-byte bearer id reads the same in either
            // order.
            SduLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.BitPosition += 48;

            // The cursor stays at PayloadStart, so decoding continues at the RRC data.
            context.PayloadStart = cursor.BitPosition;
        }

        /// <summary>
        /// Message constructor, not to be invoked from user code. Constructs a new PelrebexWcdmaCchDownlinkMessage.
        /// </summary>
        protected PelrebexWcdmaCchDownlinkMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Returns a Layer3 type, given an RB Id
        /// </summary>
        private static Type GetBaseTypeFromRadioBearerId(byte rbId)
        {
            // Bearer 0 maps to CCCH and 36 to MCCH. Every other value, including ones not listed,
            // maps to DCCH.
            switch (rbId)
            {
                // RNC_CCCH
                case 0:
                        return typeof(WcdmaRrcCcchDownlinkMessage);
                // COMMON_MCCH_LOGICAL_CHANNEL
                case 36:
                        return typeof(WcdmaRrcMcchMessage);
                default:
                        return typeof(WcdmaRrcDcchDownlinkMessage);
            }
        }

        /// <summary>
        /// RadioBearerId property
        /// </summary>
        private byte f_RadioBearerId;
        public byte RadioBearerId
        {
            get
            {
                return f_RadioBearerId;
            }

            protected set
            {
                f_RadioBearerId = value;
            }
        }

        /// <summary>
        /// SduLength property
        /// </summary>
        private uint f_SduLength;
        public uint SduLength
        {
            get
            {
                return f_SduLength;
            }

            protected set
            {
                f_SduLength = value;
            }
        }
    }
}
