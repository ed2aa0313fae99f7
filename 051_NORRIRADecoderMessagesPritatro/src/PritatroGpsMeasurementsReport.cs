using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;


namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable()]
    [DisplayName("GPS Measurements Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new ushort[] {
            3,
            2011}, typeof(PritatroGeneralFormatMessage))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.GPS_MEASUREMENTS_REPORT)]
    public class PritatroGpsMeasurementsReport : PritatroGeneralFormatMessage
    {
        private ReadOnlyCollection<PritatroGpsMeasurementsReport.SatDataElement> m_satData;
        private byte m_mode;
        private byte m_fixType;
        private byte m_satelliteNumber;
        private uint m_tow;
        private uint m_ttff;
        private ushort m_heading;
        private ulong m_latitude;
        private ulong m_longitude;
        private uint m_altitude;
        private uint m_speed;
        private uint m_pdop;
        private uint m_cNoAverage;
        private IeStopSyncPattern m_stopSyncPattern;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroGpsMeasurementsReport));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new PritatroGpsMeasurementsReport(identity, data);
        }
        
        protected PritatroGpsMeasurementsReport(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte Mode
        {
            get
            {
                return this.m_mode;
            }
            internal set
            {
                this.m_mode = value;
            }
        }
        
        public byte FixType
        {
            get
            {
                return this.m_fixType;
            }
            internal set
            {
                this.m_fixType = value;
            }
        }
        
        public byte SatelliteNumber
        {
            get
            {
                return this.m_satelliteNumber;
            }
            internal set
            {
                this.m_satelliteNumber = value;
            }
        }
        
        public uint TOW
        {
            get
            {
                return this.m_tow;
            }
            internal set
            {
                this.m_tow = value;
            }
        }
        
        public uint TTFF
        {
            get
            {
                return this.m_ttff;
            }
            internal set
            {
                this.m_ttff = value;
            }
        }
        
        public ushort Heading
        {
            get
            {
                return this.m_heading;
            }
            internal set
            {
                this.m_heading = value;
            }
        }
        
        public ulong Latitude
        {
            get
            {
                return this.m_latitude;
            }
            internal set
            {
                this.m_latitude = value;
            }
        }
        
        public ulong Longitude
        {
            get
            {
                return this.m_longitude;
            }
            internal set
            {
                this.m_longitude = value;
            }
        }
        
        public uint Altitude
        {
            get
            {
                return this.m_altitude;
            }
            internal set
            {
                this.m_altitude = value;
            }
        }
        
        public uint Speed
        {
            get
            {
                return this.m_speed;
            }
            internal set
            {
                this.m_speed = value;
            }
        }
        
        public uint PDOP
        {
            get
            {
                return this.m_pdop;
            }
            internal set
            {
                this.m_pdop = value;
            }
        }
        
        public uint C_NoAverage
        {
            get
            {
                return this.m_cNoAverage;
            }
            internal set
            {
                this.m_cNoAverage = value;
            }
        }
        
        public ReadOnlyCollection<PritatroGpsMeasurementsReport.SatDataElement> SatData
        {
            get
            {
                if ((this.m_satData == null))
                {
                    this.m_satData = new ReadOnlyCollection<PritatroGpsMeasurementsReport.SatDataElement>(new List<PritatroGpsMeasurementsReport.SatDataElement>());
                }
                return this.m_satData;
            }
            internal set
            {
                this.m_satData = value;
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
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FixType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SatelliteNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
            this.TOW = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.TTFF = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.Heading = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.Move(16);
            this.Latitude = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
            this.Longitude = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor);
            this.Altitude = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.Speed = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.PDOP = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.C_NoAverage = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            List<PritatroGpsMeasurementsReport.SatDataElement> tmpSatData = new List<PritatroGpsMeasurementsReport.SatDataElement>(12);
            for (int i = 0; (i < 12); i = (i + 1))
            {
                PritatroGpsMeasurementsReport.SatDataElement tmpSatDataElement = new PritatroGpsMeasurementsReport.SatDataElement();
                tmpSatDataElement.Decode(frame, cursor, context);
                tmpSatData.Add(tmpSatDataElement);
            }
            this.SatData = new ReadOnlyCollection<PritatroGpsMeasurementsReport.SatDataElement>(tmpSatData);
            IeStopSyncPattern tmpStopSyncPattern = new IeStopSyncPattern();
            tmpStopSyncPattern.Decode(frame, cursor, context);
            this.stopSyncPattern = tmpStopSyncPattern;
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SatDataElement
        {
            private byte m_cNo;
            private byte m_prn;
            private uint m_elevation;
            private uint m_azimuth;
            
            public SatDataElement()
            {
            }
            
            public byte C_No
            {
                get
                {
                    return this.m_cNo;
                }
                internal set
                {
                    this.m_cNo = value;
                }
            }
            
            public byte PRN
            {
                get
                {
                    return this.m_prn;
                }
                internal set
                {
                    this.m_prn = value;
                }
            }
            
            public uint Elavation
            {
                get
                {
                    return this.m_elevation;
                }
                internal set
                {
                    this.m_elevation = value;
                }
            }
            
            public uint Azimuth
            {
                get
                {
                    return this.m_azimuth;
                }
                internal set
                {
                    this.m_azimuth = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.C_No = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PRN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(16);
                this.Elavation = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                this.Azimuth = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
        }
    }
}
