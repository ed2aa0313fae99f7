using NORRIRA.DataModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang {
    #region class IeDedicatedPhychParameters
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDedicatedPhychParameters {
        
        private byte m_numberOfPhysicalChannels;
        public byte NumberOfPhysicalChannels {
            get { return m_numberOfPhysicalChannels; }
            internal set { m_numberOfPhysicalChannels = value; }
        }
        
        private TagChannels m_optionalChannels;
        public TagChannels OptionalChannels {
            get { return m_optionalChannels;  }
            internal set { m_optionalChannels = value;  }
        }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.NumberOfPhysicalChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumberOfPhysicalChannels > 0)) {
                TagChannels _optionalChannels = new TagChannels();
                _optionalChannels.Decode(frame, cursor, context, this.NumberOfPhysicalChannels);
                this.OptionalChannels = _optionalChannels;
            }
        }
            #region class TagChannels
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagChannels {
                
                private ReadOnlyCollection<PhysicalChannelsElement> m_physicalChannels;
                public ReadOnlyCollection<PhysicalChannelsElement> PhysicalChannels {
                    get {
                        if ((m_physicalChannels == null))
                         {
                            m_physicalChannels = new ReadOnlyCollection<PhysicalChannelsElement>(new List<PhysicalChannelsElement>());
                        }
                        return m_physicalChannels;
                    }
                    internal set { m_physicalChannels = value; }
                }
                
                private byte m_ulRepetitionPeriod;
                public byte UlRepetitionPeriod {
                    get { return m_ulRepetitionPeriod; }
                    internal set { m_ulRepetitionPeriod = value; }
                }
                
                private byte m_ulRepetitionLength;
                public byte UlRepetitionLength {
                    get { return m_ulRepetitionLength; }
                    internal set { m_ulRepetitionLength = value; }
                }
                
                private byte m_dlRepetitionPeriod;
                public byte DlRepetitionPeriod {
                    get { return m_dlRepetitionPeriod; }
                    internal set { m_dlRepetitionPeriod = value; }
                }
                
                private byte m_dlRepetitionLength;
                public byte DlRepetitionLength {
                    get { return m_dlRepetitionLength; }
                    internal set { m_dlRepetitionLength = value; }
                }
                
                private IeUarfcn m_workFrequency;
                public IeUarfcn WorkFrequency {
                    get { return m_workFrequency;  }
                    internal set { m_workFrequency = value;  }
                }
                
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NumberOfPhysicalChannels) {
                        int count = ((NumberOfPhysicalChannels < 256) ? NumberOfPhysicalChannels : 256);
            List<PhysicalChannelsElement> _physicalChannels = new List<PhysicalChannelsElement>(count);
            for (int i = 0; ((i < 256) && (i < NumberOfPhysicalChannels)); i = (i + 1)) {
                PhysicalChannelsElement item = new PhysicalChannelsElement();
                item.Decode(frame, cursor, context);
                _physicalChannels.Add(item);
            }
            this.PhysicalChannels = _physicalChannels.AsReadOnly();
            this.UlRepetitionPeriod = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.UlRepetitionLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DlRepetitionPeriod = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DlRepetitionLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeUarfcn workFrequency = new IeUarfcn();
            workFrequency.Decode(frame, cursor, context);
            this.WorkFrequency = workFrequency;
        }
            #region class PhysicalChannelsElement
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class PhysicalChannelsElement {
                
                        private byte physicalChannelId;
            public byte PhysicalChannelId {
                get {
                    return physicalChannelId;
                }
                internal set {
                    physicalChannelId = value;
                }
            }
                        private byte physicalChannelDirection;
            public byte PhysicalChannelDirection {
                get {
                    return physicalChannelDirection;
                }
                internal set {
                    physicalChannelDirection = value;
                }
            }
                        private byte timeslot;
            public byte Timeslot {
                get {
                    return timeslot;
                }
                internal set {
                    timeslot = value;
                }
            }
                        private byte channelCode;
            public byte ChannelCode {
                get {
                    return channelCode;
                }
                internal set {
                    channelCode = value;
                }
            }
                        private byte midambleConfiguration;
            public byte MidambleConfiguration {
                get {
                    return midambleConfiguration;
                }
                internal set {
                    midambleConfiguration = value;
                }
            }
                        private byte midambleShift;
            public byte MidambleShift {
                get {
                    return midambleShift;
                }
                internal set {
                    midambleShift = value;
                }
            }
            
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this.PhysicalChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.PhysicalChannelDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Timeslot = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.ChannelCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.MidambleConfiguration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.MidambleShift = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }
            #endregion
        }
            #endregion
    }
    #endregion
    
    #region class IeGsmMsClass
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmMsClass {
        
        private byte m_msClass;
        public byte MsClass {
            get {
                return m_msClass;
            }
            internal set {
                m_msClass = value;
            }
        }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.MsClass = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
    #endregion
    
    #region class IeScell_SsearchHcs
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_SsearchHcs {
        
        private uint m_ssearchHcs;
        public uint SsearchHcs {
            get {
                return m_ssearchHcs;
            }
            internal set { m_ssearchHcs = value; }
        }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.SsearchHcs = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
    #endregion
    
    #region class IeHsScchInformation
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsScchInformation {
        
        private ushort m_numSamples;
        public ushort NumSamples {
            get {
                return m_numSamples;
            }
            internal set {
                m_numSamples = value;
            }
        }
        
        private ReadOnlyCollection<IeHsScchSample> m_optionalSamples;
        public ReadOnlyCollection<IeHsScchSample> OptionalSamples {
            get {
                return m_optionalSamples;
            }
            internal set { m_optionalSamples = value; }
        }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.NumSamples = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if ((this.NumSamples > 0)) {
                List<IeHsScchSample> _optionalSamples = new List<IeHsScchSample>(((NumSamples < 65536) ? NumSamples : 65536));
                for (int i = 0; ((i < 65536) && (i < NumSamples)); i = (i + 1)) {
                    IeHsScchSample item = new IeHsScchSample();
                    item.Decode(frame, cursor, context);
                    _optionalSamples.Add(item);
                }
                this.OptionalSamples = _optionalSamples.AsReadOnly();
            }
        }
    }
    #endregion
    
    #region class IeHsSichInformation
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsSichInformation {
        
        private ushort m_numSamples;
        public ushort NumSamples {
            get {
                return m_numSamples;
            }
            internal set { m_numSamples = value; }
        }
        
        private ReadOnlyCollection<IeHsSichSample> m_optionalSamples;
        public ReadOnlyCollection<IeHsSichSample> OptionalSamples {
            get {
                return m_optionalSamples;
            }
            internal set { m_optionalSamples = value; }
        }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.NumSamples = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            if ((this.NumSamples > 0)) {
                List<IeHsSichSample> _optionalSamples = new List<IeHsSichSample>(((NumSamples < 65536) ? NumSamples : 65536));
                for (int i = 0; ((i < 65536) && (i < NumSamples)); i = (i + 1)) {
                    IeHsSichSample item = new IeHsSichSample();
                    item.Decode(frame, cursor, context);
                    _optionalSamples.Add(item);
                }
                this.OptionalSamples = _optionalSamples.AsReadOnly();
            }
        }
    }
    #endregion
    
    #region class IeScell_Rs
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScell_Rs {
        
        private sbyte m_rs;
        public sbyte Rs {
            get {
                return m_rs;
            }
            internal set {
                m_rs = value;
            }
        }
        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.Rs = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
    #endregion
}
