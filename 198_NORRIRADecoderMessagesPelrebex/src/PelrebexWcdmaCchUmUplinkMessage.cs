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
	/// A decoded DTM-DM/Pelrebex-specific message that encapsulates CCH uplink UM channel data
	/// <para>This message should be attached as the parent of the CCH TM message (which is determined
	/// in this message)
	/// </para>
	/// </summary>
	[Serializable]
    [Message(MessageIdentity.Unknown)]
    [MessagePath(@"Mode Reports;Pelrebex")]
    [ParentMessage(new ushort[] { 4, 7 },
        typeof(PelrebexDtmDmFrame))]
    public class PelrebexWcdmaCchUmUplinkMessage : PelrebexDtmDmFrame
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

            // The bearer id is the first byte and drives the RRC type choice, so it is read before
            // the skip.
            Byte rbId = DataBitConverter.ToByteBigEndian(dFrame.Data, cursor);
            // skip 4 * sizeof(IeCellAddress)
            cursor.BitPosition += 104;

            // The 8-bit bearer id plus 104 skipped bits put the payload 112 bits in. This matches
            // DecodeMessage: 8 + 24 + 32 + 48 = 112.
            context.PayloadStart = cursor.BitPosition;
            // The direction is Uplink here, so the relayed decode sees uplink RRC messages.
            context.Direction = MessageDirection.Uplink;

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

            // A null identification result is returned unchanged; there is no fallback message.
            return message;
        }

        /// <summary>
        /// Message creation method; trivially returns a new PelrebexWcdmaCchUmUplinkMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexWcdmaCchUmUplinkMessage(identity, frame);
        }

        /// <see cref="PelrebexMessage.DecodeMessage"/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // 24 bits are skipped before SduLength. Changing this width breaks the 112-bit offset
            // that IdentifyMessage assumes.
            cursor.BitPosition += 24;

            // SduLength is read little-endian.
            SduLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.BitPosition += 48;

            // The cursor is left at PayloadStart, where the RRC data begins.
            context.PayloadStart = cursor.BitPosition;
        }

        /// <summary>
        /// Message constructor, not to be invoked from user code. Constructs a new PelrebexWcdmaCchUmUplinkMessage.
        /// </summary>
        protected PelrebexWcdmaCchUmUplinkMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Returns a Layer3 type, given an RB Id
        /// </summary>
        private static Type GetBaseTypeFromRadioBearerId(byte rbId)
        {
            // Bearer 0 maps to uplink CCCH and 36 to MCCH. All other values, including unlisted
            // ones, map to uplink DCCH.
            switch (rbId)
            {
                case 0:
                    return typeof(WcdmaRrcCcchUplinkMessage);
                case 36:
                    return typeof(WcdmaRrcMcchMessage);
                default:
                    return typeof (WcdmaRrcDcchUplinkMessage);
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
