using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    #region UE Inter-Freq Report

    [Serializable]
    [DisplayName("UE Inter-Freq Report")]
    [MessageAttribute(MessageIdentity.PritatroUeInterfreqReport)]
    [ParentMessageAttribute(new ushort[] { (ushort)3, (ushort)15 }, typeof(PritatroGeneralFormatMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroUeInterFrequencyReport : PritatroGeneralFormatMessage
    {

        private ReadOnlyCollection<InterFreqMeasurementsElement> m_interFreqMeasurements;
        private byte m_nofInterFreqCells;
        private byte m_padding;
        private IeStopSyncPattern m_stopSyncPattern;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroUeInterFrequencyReport));
        }
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroUeInterFrequencyReport(identity, data);
        }
        protected PritatroUeInterFrequencyReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte NofInterFreqCells
        {
            get
            {
                return m_nofInterFreqCells;
            }
            internal set
            {
                this.m_nofInterFreqCells = value;
            }
        }

        public byte Padding
        {
            get
            {
                return m_padding;
            }
            internal set
            {
                this.m_padding = value;
            }
        }

        public ReadOnlyCollection<InterFreqMeasurementsElement> InterFreqMeasurements
        {
            get
            {
                if (this.m_interFreqMeasurements == null)
                {
                    this.m_interFreqMeasurements = new ReadOnlyCollection<InterFreqMeasurementsElement>(new List<InterFreqMeasurementsElement>());
                }
                return this.m_interFreqMeasurements;
            }
            internal set
            {
                this.m_interFreqMeasurements = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NofInterFreqCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NofInterFreqCells > 32)
            {
                context.AddRangeFaultWarning("Decoding fault: Value outside of allowed [0, 32] range", (object)NofInterFreqCells, "UE Inter-frequency Report", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.Padding = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<InterFreqMeasurementsElement> list = new List<InterFreqMeasurementsElement>(NofInterFreqCells > 32 ? 32 : NofInterFreqCells);
            for (int i = 0; i < 32; i++)
            {
                if (i >= NofInterFreqCells)
                {
                    break;
                }
                InterFreqMeasurementsElement item = new InterFreqMeasurementsElement();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            this.InterFreqMeasurements = new ReadOnlyCollection<InterFreqMeasurementsElement>(list);
            IeStopSyncPattern ie_stopsyncpattern = new IeStopSyncPattern();
            ie_stopsyncpattern.Decode(frame, cursor, context);
            this.stopSyncPattern = ie_stopsyncpattern;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class InterFreqMeasurementsElement
        {
            private ushort m_uarfcn;
            private ushort m_scramblingCode;
            private sbyte m_cpichEcN0x4;
            private sbyte m_cpichRscp;
            private sbyte m_utraCarrierRssi;
            private byte m_off;
            private ushort m_tm;

            public ushort UARFCN
            {
                get
                {
                    return m_uarfcn;
                }
                internal set
                {
                    this.m_uarfcn = value;
                }
            }

            public ushort ScramblingCode
            {
                get
                {
                    return m_scramblingCode;
                }
                internal set
                {
                    this.m_scramblingCode = value;
                }
            }

            public sbyte CpichEc_N0_x4
            {
                get
                {
                    return m_cpichEcN0x4;
                }
                internal set
                {
                    this.m_cpichEcN0x4 = value;
                }
            }

            public sbyte CpichRscp
            {
                get
                {
                    return m_cpichRscp;
                }
                internal set
                {
                    this.m_cpichRscp = value;
                }
            }

            public sbyte UtraCarrierRssi
            {
                get
                {
                    return m_utraCarrierRssi;
                }
                internal set
                {
                    this.m_utraCarrierRssi = value;
                }
            }

            public byte OFF
            {
                get
                {
                    return m_off;
                }
                internal set
                {
                    this.m_off = value;
                }
            }

            public ushort Tm
            {
                get
                {
                    return m_tm;
                }
                internal set
                {
                    this.m_tm = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (UARFCN > 16384)
                {
                    context.AddRangeFaultWarning("Decoding fault: Value outside of defined range (0..16384)", (object)UARFCN, "Inter-Freq Measurements", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                ScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                if (ScramblingCode > 8192)
                {
                    context.AddRangeFaultWarning("Decoding fault: Value outside of defined range (0..8192)", (object)ScramblingCode, "Inter-Freq Measurements", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                CpichEc_N0_x4 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                CpichRscp = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                UtraCarrierRssi = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
                OFF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Tm = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
    #endregion

    #region PritatroGpsNmeaReport
    [Serializable]
    [DisplayName("GPS NMEA Report")]
    [MessageAttribute(MessageIdentity.PritatroGpsNmeaReport)]
    [ParentMessageAttribute(new ushort[] { (ushort)3, (ushort)2012 }, typeof(PritatroGeneralFormatMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroGpsNmeaReport : PritatroGeneralFormatMessage
    {
        private IeAsciiString_8bit m_nmeaString;
        private IeStopSyncPattern m_stopSyncPattern;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGpsNmeaReport));
        }
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroGpsNmeaReport(identity, data);
        }
        protected PritatroGpsNmeaReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeAsciiString_8bit NMEAString
        {
            get
            {
                return m_nmeaString;
            }
            internal set
            {
                this.m_nmeaString = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(cursor.BitsLeft - 16);
            try
            {
                IeAsciiString_8bit IeNMEAString = new IeAsciiString_8bit();
                IeNMEAString.Decode(frame, cursor, context, (ushort)((cursor.BitsLeft / 8) - 2));
                NMEAString = IeNMEAString;
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeStopSyncPattern ie_stopsyncpattern = new IeStopSyncPattern();
            ie_stopsyncpattern.Decode(frame, cursor, context);
            this.stopSyncPattern = ie_stopsyncpattern;
        }
    }
    #endregion

    #region PritatroBufferStatusReport

    [Serializable]
    [DisplayName("Buffer Status Report")]
    [MessageAttribute(MessageIdentity.PritatroBufferStatusRep)]
    [ParentMessageAttribute(new ushort[] { (ushort)3, (ushort)2006 }, typeof(PritatroGeneralFormatMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroBufferStatusReport : PritatroGeneralFormatMessage
    {
        private uint m_bytesNumber;
        private uint m_bufferSize;
        private IeStopSyncPattern m_stopSyncPattern;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroBufferStatusReport));
        }
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroBufferStatusReport(identity, data);
        }
        protected PritatroBufferStatusReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public uint BytesNumber
        {
            get
            {
                return m_bytesNumber;
            }
            internal set
            {
                this.m_bytesNumber = value;
            }
        }

        public uint BufferSize
        {
            get
            {
                return m_bufferSize;
            }
            internal set
            {
                this.m_bufferSize = value;
            }
        }

        public IeStopSyncPattern stopSyncPattern
        {
            get
            {
                return m_stopSyncPattern;
            }
            internal set
            {
                this.m_stopSyncPattern = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            BytesNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            BufferSize = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            IeStopSyncPattern ie_stopsyncpattern = new IeStopSyncPattern();
            ie_stopsyncpattern.Decode(frame, cursor, context);
            this.stopSyncPattern = ie_stopsyncpattern;
        }
    }
    #endregion
}
