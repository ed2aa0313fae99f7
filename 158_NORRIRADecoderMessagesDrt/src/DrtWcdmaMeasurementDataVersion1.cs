namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    [MessagePath("Mode Reports;DRT;WCDMA")]
    [MessageAttribute(MessageIdentity.DrtWcdmaMeasurementDataVersion1)]
    [ParentMessage(562, typeof(DrtMessage))]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DRT WCDMA Measurement Data v1")]
    public class DrtWcdmaMeasurementDataVersion1 : DrtMessage
    {
        
        private ushort m_configurationId;
        
        private byte m_numberOfMeasurementRecord;
        
        private ReadOnlyCollection<MeasurementRecordsElement> m_measurementRecords;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWcdmaMeasurementDataVersion1));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtWcdmaMeasurementDataVersion1(identity, data);
        }
        
        protected DrtWcdmaMeasurementDataVersion1(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public ushort ConfigurationId
        {
            get
            {
                return this.m_configurationId;
            }
            internal set
            {
                this.m_configurationId = value;
            }
        }
        
        public byte NumberOfMeasurementRecord
        {
            get
            {
                return this.m_numberOfMeasurementRecord;
            }
            internal set
            {
                this.m_numberOfMeasurementRecord = value;
            }
        }
        
        public ReadOnlyCollection<MeasurementRecordsElement> MeasurementRecords
        {
            get
            {
                if ((this.m_measurementRecords == null))
                {
                    this.m_measurementRecords = new ReadOnlyCollection<MeasurementRecordsElement>(new List<MeasurementRecordsElement>());
                }
                return this.m_measurementRecords;
            }
            internal set
            {
                this.m_measurementRecords = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ConfigurationId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfMeasurementRecord = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumberOfMeasurementRecord > 20))
            {
                context.AddRangeFaultWarning("Number of Measurement Records is out of the range [0 : 20].", this.NumberOfMeasurementRecord, "8 bit(s), Unsigned", ((cursor.BitPosition - 8)
                            + 0), ((cursor.BitPosition - 1)
                            + 0));
            }
            List<MeasurementRecordsElement> tmpMeasurementRecords = new List<MeasurementRecordsElement>(((int)(System.Math.Min(20, (int)this.NumberOfMeasurementRecord))));
            for (int i = 0; (i 
                        < System.Math.Min(20, (int)this.NumberOfMeasurementRecord)); i = (i + 1))
            {
                MeasurementRecordsElement newMeasurementRecords = new MeasurementRecordsElement();
                newMeasurementRecords.Decode(frame, cursor, context);
                tmpMeasurementRecords.Add(newMeasurementRecords);
            }
            this.MeasurementRecords = new ReadOnlyCollection<MeasurementRecordsElement>(tmpMeasurementRecords);
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MeasurementRecordsElement
        {
            
            private ulong m_timestamp;
            
            private ushort m_channel;
            
            private IeFloat32Bits m_channelRssi;
            
            private byte m_numberOfPilotMeasurements;
            
            private ReadOnlyCollection<PilotMeasurementsElement> m_pilotMeasurements;
            
            public ulong Timestamp
            {
                get
                {
                    return this.m_timestamp;
                }
                internal set
                {
                    this.m_timestamp = value;
                }
            }
            
            public ushort Channel
            {
                get
                {
                    return this.m_channel;
                }
                internal set
                {
                    this.m_channel = value;
                }
            }
            
            public IeFloat32Bits ChannelRssi
            {
                get
                {
                    return this.m_channelRssi;
                }
                internal set
                {
                    this.m_channelRssi = value;
                }
            }
            
            public byte NumberOfPilotMeasurements
            {
                get
                {
                    return this.m_numberOfPilotMeasurements;
                }
                internal set
                {
                    this.m_numberOfPilotMeasurements = value;
                }
            }
            
            public ReadOnlyCollection<PilotMeasurementsElement> PilotMeasurements
            {
                get
                {
                    if ((this.m_pilotMeasurements == null))
                    {
                        this.m_pilotMeasurements = new ReadOnlyCollection<PilotMeasurementsElement>(new List<PilotMeasurementsElement>());
                    }
                    return this.m_pilotMeasurements;
                }
                internal set
                {
                    this.m_pilotMeasurements = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                IeFloat32Bits tmpChannelRssi = new IeFloat32Bits();
                tmpChannelRssi.Decode(frame, cursor, context);
                this.ChannelRssi = tmpChannelRssi;
                this.NumberOfPilotMeasurements = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((this.NumberOfPilotMeasurements > 20))
                {
                    context.AddRangeFaultWarning("Number of Pilot Measurements is out of the range [0 : 20].", this.NumberOfPilotMeasurements, "8 bit(s), Unsigned", ((cursor.BitPosition - 8)
                                + 0), ((cursor.BitPosition - 1)
                                + 0));
                }
                List<PilotMeasurementsElement> tmpPilotMeasurements = new List<PilotMeasurementsElement>(((int)(System.Math.Min(20, (int)this.NumberOfPilotMeasurements))));
                for (int i = 0; (i 
                            < System.Math.Min(20, (int)this.NumberOfPilotMeasurements)); i = (i + 1))
                {
                    PilotMeasurementsElement newPilotMeasurements = new PilotMeasurementsElement();
                    newPilotMeasurements.Decode(frame, cursor, context);
                    tmpPilotMeasurements.Add(newPilotMeasurements);
                }
                this.PilotMeasurements = new ReadOnlyCollection<PilotMeasurementsElement>(tmpPilotMeasurements);
            }
            
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class PilotMeasurementsElement
            {
                
                private IeFloat32Bits m_peakPschEcIo;
                
                private IeFloat32Bits m_peakSschEcIo;
                
                private IeFloat32Bits m_aggregateCpichEcIo;
                
                private IeFloat32Bits m_cpichSir;
                
                private IeFloat32Bits m_peakCpichEcIo;
                
                private IeFloat32Bits m_cpichDelaySpread;
                
                private ulong m_rakeCount;
                
                private IeFloat32Bits m_cfo;
                
                private uint m_psc;
                
                public IeFloat32Bits PeakPschEcIo
                {
                    get
                    {
                        return this.m_peakPschEcIo;
                    }
                    internal set
                    {
                        this.m_peakPschEcIo = value;
                    }
                }
                
                public IeFloat32Bits PeakSschEcIo
                {
                    get
                    {
                        return this.m_peakSschEcIo;
                    }
                    internal set
                    {
                        this.m_peakSschEcIo = value;
                    }
                }
                
                public IeFloat32Bits AggregateCpichEcIo
                {
                    get
                    {
                        return this.m_aggregateCpichEcIo;
                    }
                    internal set
                    {
                        this.m_aggregateCpichEcIo = value;
                    }
                }
                
                public IeFloat32Bits CpichSir
                {
                    get
                    {
                        return this.m_cpichSir;
                    }
                    internal set
                    {
                        this.m_cpichSir = value;
                    }
                }
                
                public IeFloat32Bits PeakCpichEcIo
                {
                    get
                    {
                        return this.m_peakCpichEcIo;
                    }
                    internal set
                    {
                        this.m_peakCpichEcIo = value;
                    }
                }
                
                public IeFloat32Bits CpichDelaySpread
                {
                    get
                    {
                        return this.m_cpichDelaySpread;
                    }
                    internal set
                    {
                        this.m_cpichDelaySpread = value;
                    }
                }
                
                public ulong RakeCount
                {
                    get
                    {
                        return this.m_rakeCount;
                    }
                    internal set
                    {
                        this.m_rakeCount = value;
                    }
                }
                
                public IeFloat32Bits Cfo
                {
                    get
                    {
                        return this.m_cfo;
                    }
                    internal set
                    {
                        this.m_cfo = value;
                    }
                }
                
                public uint Psc
                {
                    get
                    {
                        return this.m_psc;
                    }
                    internal set
                    {
                        this.m_psc = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeFloat32Bits tmpPeakPschEcIo = new IeFloat32Bits();
                    tmpPeakPschEcIo.Decode(frame, cursor, context);
                    this.PeakPschEcIo = tmpPeakPschEcIo;
                    IeFloat32Bits tmpPeakSschEcIo = new IeFloat32Bits();
                    tmpPeakSschEcIo.Decode(frame, cursor, context);
                    this.PeakSschEcIo = tmpPeakSschEcIo;
                    IeFloat32Bits tmpAggregateCpichEcIo = new IeFloat32Bits();
                    tmpAggregateCpichEcIo.Decode(frame, cursor, context);
                    this.AggregateCpichEcIo = tmpAggregateCpichEcIo;
                    IeFloat32Bits tmpCpichSir = new IeFloat32Bits();
                    tmpCpichSir.Decode(frame, cursor, context);
                    this.CpichSir = tmpCpichSir;
                    IeFloat32Bits tmpPeakCpichEcIo = new IeFloat32Bits();
                    tmpPeakCpichEcIo.Decode(frame, cursor, context);
                    this.PeakCpichEcIo = tmpPeakCpichEcIo;
                    IeFloat32Bits tmpCpichDelaySpread = new IeFloat32Bits();
                    tmpCpichDelaySpread.Decode(frame, cursor, context);
                    this.CpichDelaySpread = tmpCpichDelaySpread;
                    this.RakeCount = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
                    IeFloat32Bits tmpCfo = new IeFloat32Bits();
                    tmpCfo.Decode(frame, cursor, context);
                    this.Cfo = tmpCfo;
                    this.Psc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
            }
        }
    }
}
