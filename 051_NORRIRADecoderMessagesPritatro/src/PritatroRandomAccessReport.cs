using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using L3Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [MessageAttribute(MessageIdentity.UMTS_NAS_PRITATRO_ADDITIONAL_UE_RANDOM_ACCESS_REPORT)]
    [ParentMessageAttribute(new UInt16[] { 3,5 }, typeof(PritatroGeneralFormatMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [DisplayName(@"Random Access Report")]
    public class PritatroRandomAccessReport : PritatroGeneralFormatMessage
    {
        private ReadOnlyCollection<Byte> m_accessClassesForSim;
        private Byte m_prachIndex;
        private Byte m_messageLength;
        private SByte m_powerOffset;
        private Byte m_prachBc;
        private Byte m_prachBd;
        private Int16 m_preambleInitialPower;
        private Byte m_transportChannelIdentity;
        private Byte m_prachAccessSlotForTheFirstTransmissionOfPreamble;
        private UInt16 m_sfnForTheAichAquisition;
        private UInt16 m_sfnForTheFirstTransmissionOfPreamble;
        private Byte m_l1Status;
        private Byte m_aichAccessSlotForAichAcqusition;
        private Byte m_numberOfPreambles;
        private Int16 m_lastPreableTransmitPower;
        private IeStopSyncPattern m_stopSyncPattern;
        protected static new L3Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRandomAccessReport));
        }
        protected static new L3Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroRandomAccessReport(identity, data);
        }
        protected PritatroRandomAccessReport(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        public Byte PrachIndex
        {
            get
            {
                return this.m_prachIndex;
            }
            internal set
            {
                this.m_prachIndex = value;
            }
        }

        public Byte MessageLength
        {
            get
            {
                return this.m_messageLength;
            }
            internal set
            {
                this.m_messageLength = value;
            }
        }

        public SByte PowerOffset
        {
            get
            {
                return this.m_powerOffset;
            }
            internal set
            {
                this.m_powerOffset = value;
            }
        }

        public Byte PrachBc
        {
            get
            {
                return this.m_prachBc;
            }
            internal set
            {
                this.m_prachBc = value;
            }
        }

        public Byte PrachBd
        {
            get
            {
                return this.m_prachBd;
            }
            internal set
            {
                this.m_prachBd = value;
            }
        }

        public ReadOnlyCollection<Byte> AccessClassesForSim
        {
            get
            {
                if (null == m_accessClassesForSim)
                {
                    return this.m_accessClassesForSim = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_accessClassesForSim;
            }
            internal set
            {
                this.m_accessClassesForSim = value;
            }
        }

        public Int16 PreambleInitialPower
        {
            get
            {
                return this.m_preambleInitialPower;
            }
            internal set
            {
                this.m_preambleInitialPower = value;
            }
        }

        public Byte TransportChannelIdentity
        {
            get
            {
                return this.m_transportChannelIdentity;
            }
            internal set
            {
                this.m_transportChannelIdentity = value;
            }
        }

        public Byte PrachAccessSlotForTheFirstTransmissionOfPreamble
        {
            get
            {
                return this.m_prachAccessSlotForTheFirstTransmissionOfPreamble;
            }
            internal set
            {
                this.m_prachAccessSlotForTheFirstTransmissionOfPreamble = value;
            }
        }

        public UInt16 SfnForTheAichAquisition
        {
            get
            {
                return this.m_sfnForTheAichAquisition;
            }
            internal set
            {
                this.m_sfnForTheAichAquisition = value;
            }
        }

        public UInt16 SfnForTheFirstTransmissionOfPreamble
        {
            get
            {
                return this.m_sfnForTheFirstTransmissionOfPreamble;
            }
            internal set
            {
                this.m_sfnForTheFirstTransmissionOfPreamble = value;
            }
        }

        public Byte L1Status
        {
            get
            {
                return this.m_l1Status;
            }
            internal set
            {
                this.m_l1Status = value;
            }
        }

        public Byte AichAccessSlotForAichAcqusition
        {
            get
            {
                return this.m_aichAccessSlotForAichAcqusition;
            }
            internal set
            {
                this.m_aichAccessSlotForAichAcqusition = value;
            }
        }

        public Byte NumberOfPreambles
        {
            get
            {
                return this.m_numberOfPreambles;
            }
            internal set
            {
                this.m_numberOfPreambles = value;
            }
        }

        public Int16 LastPreableTransmitPower
        {
            get
            {
                return this.m_lastPreableTransmitPower;
            }
            internal set
            {
                this.m_lastPreableTransmitPower = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return this.m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            PrachIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Valid PrachIndex: 1 ~ 16
            if ((PrachIndex < 1) || (PrachIndex > 16))
            {
                context.AddRangeFaultWarning("PrachIndex", PrachIndex, "prach index value", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            MessageLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (MessageLength > 1)
            {
                context.AddRangeFaultWarning("MessageLength", MessageLength, "MessageLength value", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            PowerOffset = unchecked((SByte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 5));
            PrachBc = unchecked((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            // Valid PrachBc: value !> 15
            if (PrachBc > 15)
            {
                context.AddRangeFaultWarning("PrachBc", PrachBc, "PrachBc value", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            PrachBd = unchecked((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            if (PrachBd > 15)
            {
                context.AddRangeFaultWarning("PrachBd", PrachBd, "PrachBd value", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            {
                int s_4_count,  s_4_maxIter;
                List<Byte> s_4_list;
                s_4_maxIter = 0x0 + 0x10;
                s_4_list= new List<Byte>(s_4_maxIter);
                for (s_4_count = 0; s_4_count < s_4_maxIter; s_4_count++)
                {
                    s_4_list.Add(unchecked((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                }
                AccessClassesForSim = new ReadOnlyCollection<Byte>(s_4_list);
            }
            PreambleInitialPower = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            // Note: error in standard, it's range is
            // -50 ~ 34
            if (PreambleInitialPower < -50 || PreambleInitialPower > 34)
            {
                context.AddRangeFaultWarning("PreambleInitialPower", PreambleInitialPower, "PreambleInitialPower value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            TransportChannelIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Valid range: 1 ~ 32
            if (TransportChannelIdentity < 1 || TransportChannelIdentity > 32)
            {
                context.AddRangeFaultWarning("TransportChannelIdentity", TransportChannelIdentity, "TransportChannelIdentity value", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            PrachAccessSlotForTheFirstTransmissionOfPreamble = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Valid range: 0 ~ 16
            if (PrachAccessSlotForTheFirstTransmissionOfPreamble > 16)
            {
                context.AddRangeFaultWarning("PrachAccessSlotForTheFirstTransmissionOfPreamble", PrachAccessSlotForTheFirstTransmissionOfPreamble, "PrachAccessSlotForTheFirstTransmissionOfPreamble value", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            SfnForTheAichAquisition = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Valid range: 0 ~ 4096
            if (SfnForTheAichAquisition > 4096)
            {
                context.AddRangeFaultWarning("SfnForTheAichAquisition", SfnForTheAichAquisition, "SfnForTheAichAquisition value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            SfnForTheFirstTransmissionOfPreamble = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // Valid range: 0 ~ 4096
            if (SfnForTheFirstTransmissionOfPreamble > 4096)
            {
                context.AddRangeFaultWarning("SfnForTheFirstTransmissionOfPreamble", SfnForTheFirstTransmissionOfPreamble, "SfnForTheFirstTransmissionOfPreamble value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            L1Status = unchecked((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            if (L1Status > 3)
            {
                context.AddRangeFaultWarning("L1Status", L1Status, "L1Status value", cursor.BitPosition - 2, cursor.BitPosition - 1);
            }
            AichAccessSlotForAichAcqusition = unchecked((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            // Valid range: 0 ~ 16
            if (AichAccessSlotForAichAcqusition > 16)
            {
                context.AddRangeFaultWarning("AichAccessSlotForAichAcqusition", AichAccessSlotForAichAcqusition, "AichAccessSlotForAichAcqusition value", cursor.BitPosition - 6, cursor.BitPosition - 1);
            }
            NumberOfPreambles = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Valid range: 0 ~ 64
            if (NumberOfPreambles > 64)
            {
                context.AddRangeFaultWarning("NumberOfPreambles", NumberOfPreambles, "NumberOfPreambles value", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            LastPreableTransmitPower = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
            // Note: error in standard, it's range is
            // -50 ~ 34
            if (LastPreableTransmitPower < -50 || LastPreableTransmitPower > 34)
            {
                context.AddRangeFaultWarning("LastPreableTransmitPower", LastPreableTransmitPower, "LastPreableTransmitPower value", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            IeStopSyncPattern s_14 = new IeStopSyncPattern();
            s_14.Decode(frame, cursor, context);
            stopSyncPattern = s_14;
        }
    }
}
