#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEpsNetworkFeatureSupport
    {
        
        private byte be;
        
        private EpsMmSupported bf;
        
        private LocationServicesIndicatorInCs bg;
        
        private EpsMmSupported bh;
        
        private EpsMmSupported bi;
        
        private EpsMmSupported bj;

        /// <summary>
        /// Length of EPS network feature support contents
        /// </summary>
        public byte Length
        {
            get
            {
                return this.be;
            }
            internal set
            {
                this.be = value;
            }
        }
        
        public EpsMmSupported UseOfExtendedServiceRequestForPacketServices
        {
            get
            {
                return this.bf;
            }
            internal set
            {
                this.bf = value;
            }
        }
        
        public LocationServicesIndicatorInCs LocationServicesIndicatorInCs
        {
            get
            {
                return this.bg;
            }
            internal set
            {
                this.bg = value;
            }
        }
        
        public EpsMmSupported LocationServicesViaEpc
        {
            get
            {
                return this.bh;
            }
            internal set
            {
                this.bh = value;
            }
        }
        
        public EpsMmSupported EmergencyBearerServicesInS1Mode
        {
            get
            {
                return this.bi;
            }
            internal set
            {
                this.bi = value;
            }
        }
        
        public EpsMmSupported ImsVoiceOverPsSessionInS1Mode
        {
            get
            {
                return this.bj;
            }
            internal set
            {
                this.bj = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length * 8));
            try
            {
                // spare
                cursor.Move(2);
                // UseOfExtendedServiceRequestForPacketServices
                uint useOfExtendedServiceRequestForPacketServices = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.UseOfExtendedServiceRequestForPacketServices = ((EpsMmSupported)(useOfExtendedServiceRequestForPacketServices));
                // LocationServicesIndicatorInCs
                uint locationServicesIndicatorInCs = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                this.LocationServicesIndicatorInCs = ((LocationServicesIndicatorInCs)(locationServicesIndicatorInCs));
                // LocationServicesViaEpc
                uint locationServicesViaEpc = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.LocationServicesViaEpc = ((EpsMmSupported)(locationServicesViaEpc));
                // EmergencyBearerServicesInS1Mode
                uint emergencyBearerServicesInS1Mode = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.EmergencyBearerServicesInS1Mode = ((EpsMmSupported)(emergencyBearerServicesInS1Mode));
                // ImsVoiceOverPsSessionInS1Mode
                uint imsVoiceOverPsSessionInS1Mode = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.ImsVoiceOverPsSessionInS1Mode = ((EpsMmSupported)(imsVoiceOverPsSessionInS1Mode));
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}

#pragma warning restore 1591
