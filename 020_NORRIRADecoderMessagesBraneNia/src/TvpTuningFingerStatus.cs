/*
 * Decodes a tuning finger status message that holds five 16-bit little-endian values after the
 * TvpPhyMessage part. The static IdentifyMessage and CreateMessage methods produce the instance,
 * and DecodeMessage fills the five properties from one cursor in a fixed order. No field is
 * validated or optional, so each value is stored exactly as read.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageIdentification.ParentMessage(1548, typeof(TvpPhyMessage)), MessageIdentification.Message((global::NORRIRA.IdentityRepository.MessageIdentity)20919), global::System.ComponentModel.DisplayName("Tuning Finger Status")]
    public class TvpTuningFingerStatus : TvpPhyMessage
    {
        private ushort m_cellIdScramblingCode;

        private ushort m_cellIdUarfcn;

        private ushort m_slotOffset;

        private ushort m_qChipOffset;

        private ushort m_qualityEstimate;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, global::NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            // Always creates a TvpTuningFingerStatus for the frame without examining the cursor or
            // the context.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTuningFingerStatus));
        }

        protected static Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpTuningFingerStatus(identity, data);
        }

        protected TvpTuningFingerStatus(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public ushort CellIdScramblingCode
        {
            get
            {
                return m_cellIdScramblingCode;
            }
            internal set
            {
                m_cellIdScramblingCode = value;
            }
        }

        public ushort CellIdUARFCN
        {
            get
            {
                return m_cellIdUarfcn;
            }
            internal set
            {
                m_cellIdUarfcn = value;
            }
        }

        public ushort SlotOffset
        {
            get
            {
                return m_slotOffset;
            }
            internal set
            {
                m_slotOffset = value;
            }
        }

        public ushort QChipOffset
        {
            get
            {
                return m_qChipOffset;
            }
            internal set
            {
                m_qChipOffset = value;
            }
        }

        public ushort QualityEstimate
        {
            get
            {
                return m_qualityEstimate;
            }
            internal set
            {
                m_qualityEstimate = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base decode must run first so that the five reads start after the shared fields.
            base.DecodeMessage(frame, cursor, context);
            // The order of these reads is the order of the fields in the frame, so swapping two
            // lines would swap their values. Together the five reads take 80 bits, at 16 bits
            // each.
            CellIdScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CellIdUARFCN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            QChipOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            QualityEstimate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
