using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.VIA
{
    [Serializable]
    [ParentMessage(6339, typeof(VIAEtsCpSpyResponseMessage))]
    [DisplayName("CP Rx Modem Control Search Sector Info Spy Response")]
    [Message((MessageIdentity)57366)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ViaCpRmcSearchSectorInfoSpyRsp : VIAEtsCpSpyResponseMessage
    {
        private ReadOnlyCollection<RmcSectorRecordsElement> m_rmcSectorRecords;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ViaCpRmcSearchSectorInfoSpyRsp));
        }

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ViaCpRmcSearchSectorInfoSpyRsp(identity, data);
		}
	
        protected ViaCpRmcSearchSectorInfoSpyRsp(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        private uint m_systemTime;

        public UInt32 SystemTime
        {
            get { return m_systemTime; }
            internal set { m_systemTime = value; }
        }

        private byte m_numSectors;
        public byte NumSectors
        {
            get { return m_numSectors; }
            internal set { m_numSectors = value; }
        }

        private ushort m_refPilotPN;

        public UInt16 RefPilotPN
        {
            get { return m_refPilotPN; }
            internal set { m_refPilotPN = value; }
        }

        public ReadOnlyCollection<RmcSectorRecordsElement> RmcSectorRecords
        {
            get
            {
                if (m_rmcSectorRecords == null)
                {
                    m_rmcSectorRecords = new ReadOnlyCollection<RmcSectorRecordsElement>(new List<RmcSectorRecordsElement>());
                }
                return m_rmcSectorRecords;
            }
            internal set { m_rmcSectorRecords = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SystemTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            NumSectors = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumSectors > 6)
            {
                context.AddRangeFaultWarning("".Glot(ResourceTable.BitSpyExceedKeyString), this.NumSectors, "".Glot(ResourceTable.BitSpyString), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            RefPilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int numElements = System.Math.Min((int)NumSectors, 6);
            List<RmcSectorRecordsElement> rmcSectorRecords = new List<RmcSectorRecordsElement>(numElements);
            for (int i = 0; i < 6 && i < NumSectors; i++)
            {
                RmcSectorRecordsElement newItem = new RmcSectorRecordsElement();
                newItem.Decode(frame, cursor, context);
                rmcSectorRecords.Add(newItem);
            }
            RmcSectorRecords = new ReadOnlyCollection<RmcSectorRecordsElement>(rmcSectorRecords);
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class RmcSectorRecordsElement
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PilotPN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                MacId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PwrEstdB = ((Func<UInt16, Double>)((UInt16 x) => System.Math.Log10(x / System.Math.Pow(2, 16)) * 10)).Invoke(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                PcgId = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                RABLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RABOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RACGain = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DRCCover = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DSC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            private ushort m_pilotPN;

            public UInt16 PilotPN
            {
                get { return m_pilotPN; }
                internal set { m_pilotPN = value; }
            }
            private byte m_macId;

            public byte MacId
            {
                get { return m_macId; }
                internal set { m_macId = value; }
            }
            private double m_pwrEstdB;

            public Double PwrEstdB
            {
                get { return m_pwrEstdB; }
                internal set { m_pwrEstdB = value; }
            }
            private sbyte m_pcgId;

            public SByte PcgId
            {
                get { return m_pcgId; }
                internal set { m_pcgId = value; }
            }
            private byte m_rabLength;

            public byte RABLength
            {
                get { return m_rabLength; }
                internal set { m_rabLength = value; }
            }

            private byte m_rabOffset;

            public byte RABOffset
            {
                get { return m_rabOffset; }
                internal set { m_rabOffset = value; }
            }

            private byte m_racGain;

            public byte RACGain
            {
                get { return m_racGain; }
                internal set { m_racGain = value; }
            }

            private byte m_drcCover;

            public byte DRCCover
            {
                get { return m_drcCover; }
                internal set { m_drcCover = value; }
            }

            private byte m_dsc;
            public byte DSC
            {
                get { return m_dsc; }
                internal set { m_dsc = value; }
            }
        }
    }
}
