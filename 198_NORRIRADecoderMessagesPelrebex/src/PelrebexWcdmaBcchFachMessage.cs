using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// A decoded DTM-DM/Pelrebex-specific message that encapsulates raw data sent on the BCCH/FACH channel
	/// <para>This message should be attached as the parent of the WcdmaRrcBcchFachDownlinkMessage message</para>
	/// </summary>
	[Serializable]
    [Message(MessageIdentity.Unknown)]
    [MessagePath(@"Mode Reports;Pelrebex")]
    [ParentMessage(new ushort[] { 7, 52 },
        typeof(PelrebexDtmDmFrame))]
    public class PelrebexWcdmaBcchFachMessage : PelrebexDtmDmFrame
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

            // skip 80 bits PduSizeByteLength and PduNr
            cursor.BitPosition += 80;

            // The 80 skipped bits are 16-bit PduSize, 16-bit PduNr and 48 unread bits (16 + 16 +
            // 48 = 80). This matches DecodeMessage, so both set PayloadStart at the same offset.
            context.PayloadStart = cursor.BitPosition;
            context.Direction = MessageDirection.Downlink;

            // Every frame is offered to the RRC BCCH-FACH decoder, with no footer or flag check
            // first.
            Message message =
                Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                              cursor,
                                              dFrame,
                                              context,
                                              typeof(WcdmaRrcBcchFachDownlinkMessage));

            if (null != message)
            {
                // set the Pelrebex message tag
                PelrebexMessage.SetL3MessageType(message, PelrebexTargetSystem.L3Wcdma);
            }

            // When no RRC message is found, a plain PelrebexWcdmaBcchFachMessage is created
            // instead.
            if (null == message)
                message = InternalCreateMessage(manager, frame, typeof(PelrebexWcdmaBcchFachMessage));

            return message;
        }

        /// <summary>
        /// Message creation method; trivially returns a new PelrebexWcdmaBcchFachMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexWcdmaBcchFachMessage(identity, frame);
        }

        /// <see cref="PelrebexMessage.DecodeMessage"/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // read the variable length specific to pelrebex
            PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // PduNr follows PduSize directly, and both are 16-bit little-endian values.
            PduNr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // These 48 bits are skipped unread. Changing the width moves PayloadStart away from
            // the 80-bit offset used by IdentifyMessage.
            cursor.BitPosition += 48;

            // The cursor is left at PayloadStart, where the RRC data begins.
            context.PayloadStart = cursor.BitPosition;
        }

        /// <summary>
        /// PduSize property
        /// </summary>
        private ushort f_PduSize;
        public ushort PduSize
        {
            get
            {
                return f_PduSize;
            }

            protected set
            {
                f_PduSize = value;
            }
        }

        /// <summary>
        /// PduNr property
        /// </summary>
        private ushort f_PduNr;
        public ushort PduNr
        {
            get
            {
                return f_PduNr;
            }

            protected set
            {
                f_PduNr = value;
            }
        }

        /// <summary>
        /// Message constructor, not to be invoked from user code. Constructs a new PelrebexWcdmaBcchFachMessage.
        /// </summary>
        protected PelrebexWcdmaBcchFachMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
