using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Log packet ID:20615
    /// Log extensions supported:NA
    /// Minimum log version supported:14
    /// Change log:
    /// {
    /// Version 14: Modified to ensure that all fields have either 0 or 1byte alignment
    /// }
    /// Description:
    /// Contents of log that provides real-time information about the neighboring cell’s scH being decoded by Layer 1 once it has been decoded successfully.
    /// Message Fields:
    /// {
    /// Result:	SCH decode result. Enumerated.
    /// Values:
    /// {
    /// 	L1_GSM_SYNC_OK:	Both P and C/I of the BSIC set: 0
    /// 	L1_GSM_SYNC_BAD_CRC:	  BSIC set incorrectly: 1
    /// 	not applicable: Other values reserved: 2-255
    /// }
    /// (uint32) (1 byte) frame number – GSM frame number
    /// (IE) channelNumber (uint16) - The ARFCN channel number.
    /// (uint16) (1 byte) CRC status Cell BSIC Network color is valid if all 3 bits are set to 1. This implies CRC check pass for that particular neighbor cell.	0x07		0x07: No CRC error
    /// Other values -> indicates CRC error happened in BSIC0, BSIC1 or BSIC2.	0x00 - 0xFF	0x00-0xFF: Error
    /// }
    /// 
    /// NOTE: 
    /// We have two Arfcn fields, one from the IE, the other from this message directly. Will use the IE version, and not report the msg version.
    /// </summary>
    [Serializable]
    [ParentMessage(20615, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.NotApplicable)]
    public class QualcommGsmLayer1NeighborCellSchMetricsVersion2 : QualcommLogrecordMessage
    {
        #region privates
        private uint frameNumber;
        private IeQualcommArfcn arfcn;
        private UInt16 crcStatus;
        #region Internals
        #endregion Internals
        #endregion privates
        #region Internal Factory Methods
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // frame must be a DataFrame. Otherwise dataFrame is null, and the first use of it
            // throws, because this method catches nothing.
            NORRIRA.DataModel.DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                cursor = new Cursor<Byte>(dataFrame.Length);
            }
            UInt16 identifier;
            // The identifier is the 16-bit little-endian value after the first 48 bits. With a
            // fresh cursor, the layer 3 payload therefore starts at bit 64.
            cursor.BitPosition += 32;      // Skip RFN
            cursor.BitPosition += 16;
            identifier = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
            // The relayed layer 3 message is identified under a new, empty instance of this class
            // as its parent.
            Layer3IdentificationContext layer_3_context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.NotApplicable, frame));
            // This is taken after the identifier is read, so the layer 3 decoder starts just past
            // it.
            layer_3_context.PayloadStart = cursor.BitPosition;
            // The direction is always downlink, since the neighbour cell's SCH is only received.
            layer_3_context.Direction = MessageDirection.Downlink;
            System.Type layer_3_type;
            switch (identifier)
            {
                // Only identifier 1 selects SynchChannelInfo. Every other value, 0 included, is
                // reported as ErrorUnknownSchReport.
                case 1:
                    layer_3_type = typeof(NORRIRA.Decoder.Messages.L3.SynchChannelInfo);
                    break;
                default:
                    layer_3_type = typeof(NORRIRA.Decoder.Messages.L3.ErrorUnknownSchReport);
                    break;
            }
            return L3.Layer3Message.IdentifyMessage(layer_3_context.RelayedHierarchyManager, cursor, dataFrame, layer_3_context, layer_3_type);
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmLayer1NeighborCellSchMetricsVersion2(identity, data);
        }
        protected QualcommGsmLayer1NeighborCellSchMetricsVersion2(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion
        #region Properties
        public uint FrameNumber
        {
            get { return frameNumber; }
            internal set
            {
                frameNumber = value;
            }
        }
        public IeQualcommArfcn Arfcn
        {
            get { return arfcn; }
            internal set
            {
                arfcn = value;
            }
        }
        public UInt16 CrcStatus
        {
            get { return crcStatus; }
            internal set
            {
                crcStatus = value;
            }
        }
        #endregion Properties
        #region Utilities
        #endregion Utilities
        #region Encoding/Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The fields are read in wire order: frame number, ARFCN IE, CRC status. Reordering
            // them shifts every later field.
            FrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            IeQualcommArfcn  arfcnIe = new IeQualcommArfcn();
            arfcnIe.Decode(frame, cursor, context);
            Arfcn = arfcnIe;
            // Only the IE's ARFCN is published, as the summary notes.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.QualcommArfcn, (UInt32)arfcnIe.channelNumber);

            // Per the summary, 0x07 means all three BSIC CRC bits passed. Any other value means an
            // error.
            CrcStatus = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // This publishes the frame number as Rfn, the same field IdentifyMessage skips as RFN.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.Rfn, FrameNumber);
        }
        #endregion
    }
}
