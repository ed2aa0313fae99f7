using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Qualcomm Gprs Sm Gmm Signaling message for GSM
    /// </summary>
    [MessageAttribute(MessageIdentity.Unknown)]
    [ParentMessage(21040, typeof(QualcommLogrecordMessage))]
	[System.SerializableAttribute()]
    public class QualcommGprsSmGmmSignalingMessage : QualcommLogrecordMessage
    {
        /// <summary>
        /// Return the Qualcomm OTA header.
        /// </summary>
        public IeQualCommGprsSmGmmOtaSignalingPreamble QualcommHeader { get; private set; }

        /// <summary>
        /// Constructs a Gprs Sm Gmm message with customized header.
        /// </summary>
        /// <param name="identity">Identity</param>
        /// <param name="frame">Frame</param>
        protected QualcommGprsSmGmmSignalingMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Identify the real message type based on its contents.
        /// </summary>
        /// <param name="manager">Manager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Frame to process</param>
        /// <param name="originalContext">Message identification context</param>
        /// <returns>Identified message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // A frame that is not a DataFrame gives null here.
            var dataFrame = frame as DataFrame;

            // didn't find it...
            if (cursor == null)
            {
                // Without a cursor from the parent, one spanning the frame's Length is created.
                cursor = new Cursor<byte>(dataFrame == null ? 0 : dataFrame.Length, false);
            }

            // Trimming happens before the direction is read. It decodes the preamble only to learn
            // MessageLength, then puts the cursor back where it was on entry, so the reads below
            // start at the first preamble byte.
            DataFrame newFrame = TrunkateQualcommGprsSmGmm(dataFrame, ref cursor);

            // The context carries a placeholder message of unknown identity; the UMTS layer 3
            // decoder resolves the real type.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            // get the direction
            byte direction = DataBitConverter.ToByteLittleEndian(newFrame.Data, cursor);
            // Reading the direction byte advanced the cursor 8 bits, and skipping 24 more puts the
            // payload 4 bytes past the entry position. For example, entry at bit 0 gives
            // PayloadStart 32.
            cursor.BitPosition += 24;

            context.PayloadStart = cursor.BitPosition;
            context.Direction = ToEnum(direction);

            // the UMTS Layer3 decoder will take care of this from here on...
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, newFrame, context, typeof(UmtsLayer3Message));
        }

        /// <summary>
        /// Convert the Qualcomm direction into a message direction.
        /// </summary>
        /// <param name="qualcommDirection">Qualcomm direction</param>
        /// <returns>Message direction</returns>
        private static MessageDirection ToEnum(byte qualcommDirection)
        {
            // Only 0 means uplink; every other value, not just 1, is treated as downlink.
            if (qualcommDirection == 0)
            {
                return MessageDirection.Uplink;
            }
            else
            {
                return MessageDirection.Downlink;
            }
        }

        /// <summary>
        /// Create a specialized message.
        /// </summary>
        /// <param name="identity">Identity</param>
        /// <param name="frame">Frame</param>
        /// <returns>Message created</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommGprsSmGmmSignalingMessage(identity, frame);
        }

        /// <summary>
        /// Opt for Gprs Sm Gmm
        /// </summary>
        /// <param name="dataFrame">Frame to process</param>
        /// <param name="cursor">Bit cursor pointing to start</param>
        /// <returns>Trunkated frame</returns>
        private static DataFrame TrunkateQualcommGprsSmGmm(DataFrame dataFrame, ref Cursor cursor)
        {
            int previousBitPosition = cursor.BitPosition;

            IeQualCommGprsSmGmmOtaSignalingPreamble e;

            DecoderContext context = new DecoderContext();
            e = new IeQualCommGprsSmGmmOtaSignalingPreamble();
            e.Decode(dataFrame, cursor, context);

            // Trim only when the frame runs past the declared message end. Example: preamble ends
            // at bit 32 (byte 4), MessageLength 10, Size 20; 160 > 112, so the frame is cut at
            // byte 14.
            if (dataFrame.Size * 8 > e.MessageLength * 8 + cursor.BitPosition)
            {
                // BitPosition / 8 drops any partial byte, so the cut point counts whole bytes
                // only.
                int offsetToTrunkate = cursor.BitPosition / 8 + e.MessageLength;

                NORRIRA.Core.Data trunkatedData = new NORRIRA.Core.Data(dataFrame.Data.GetData(offsetToTrunkate));

                DataFrame newFrame = new DataFrameWithDirection(dataFrame.ProducerIdentity, trunkatedData, dataFrame.UtcTime);
                cursor = new Cursor<byte>(offsetToTrunkate * 8, true);
                // The fresh cursor spans the kept bytes and is rewound to the entry position so
                // the caller rereads the preamble.
                cursor.BitPosition = previousBitPosition;

                return newFrame;
            }
            else
            {
                // Decode advanced the cursor, so it is rewound here too; both branches leave it at
                // the entry position.
                cursor.BitPosition = previousBitPosition;

                return dataFrame;
            }
        }

        /// <summary>
        /// Decode the layers higher than QualCommOtaPreamble
        /// </summary>
        /// <param name="cursor">Bit cursor pointing to start</param>
        /// <param name="frame">PDU</param>
        /// <param name="context">Container to add decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Base fields come first. The preamble is decoded from where they leave the cursor and
            // is kept for QualcommHeader.
            base.DecodeMessage(frame, cursor, context);

            IeQualCommGprsSmGmmOtaSignalingPreamble e = new IeQualCommGprsSmGmmOtaSignalingPreamble();
            e.Decode(frame, cursor, context);
            this.QualcommHeader = e;
        }
    }
}
