using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.LG
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute]
    public class IeControlInfoItem
    {
        private ReadOnlyCollection<uint> m_CQI;
        private L1ChannelInfo m_ChannelInfo;
        private IeTransmissionModes m_Configurations;
        private byte m_Ri;
        private byte m_CqiValidity;
        private L1AckInfo m_Ack0;
        private L1AckInfo m_Ack1;
        private L1SrInfo m_Sr;
        private L1SrsInfo m_Srs;

        #region Properties
        
        public L1ChannelInfo ChannelInfo 
        { 
            get
            {
                return m_ChannelInfo;
            }
            internal set
            {
               m_ChannelInfo = value; 
            }
        }
        
        public IeTransmissionModes Configurations 
        { 
            get
            {
                return m_Configurations;
            }
            internal set
            {
               m_Configurations = value; 
            }
        }
        
        public byte Ri 
        { 
            get
            {
                return m_Ri;
            }
            internal set
            {
                
                m_Ri = value; 
            }
        }
        
        public byte CqiValidity 
        { 
            get
            {
                return m_CqiValidity;
            }
            internal set
            {
               m_CqiValidity = value; 
            }
        }
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public ReadOnlyCollection<uint> CQI 
        { 
            get
            {
                if (m_CQI == null)
                {
                    m_CQI = new ReadOnlyCollection<uint>(new List<uint>());
                }
                return m_CQI;
            }
            internal set
            {
               m_CQI = value; 
            }
        }
        
        public L1AckInfo Ack0 
        { 
            get
            {
                return m_Ack0;
            }
            internal set
            {
              
                m_Ack0 = value; 
            }
        }
        
        public L1AckInfo Ack1 
        { 
            get
            {
                return m_Ack1;
            }
            internal set
            {
               m_Ack1 = value; 
            }
        }
        
        public L1SrInfo Sr 
        { 
            get
            {
                return m_Sr;
            }
            internal set
            {
               m_Sr = value; 
            }
        }
        
        public L1SrsInfo Srs 
        { 
            get
            {
                return m_Srs;
            }
            internal set
            {
               m_Srs = value; 
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ChannelInfo Decoder
            ChannelInfo = (L1ChannelInfo)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            
            IeTransmissionModes configurations = new IeTransmissionModes();
            configurations.Decode(frame, cursor, context);
            Configurations = configurations;
            
            // Decoder for Ri
            Ri = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            // Decoder for CqiValidity
            CqiValidity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            //Dynamic Field CQI
            List<uint> tempCQI = null;
            tempCQI = new List<uint>(2);
            int intListCount = 0;
            while(intListCount < 2)
            {
                tempCQI.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
                intListCount++;
            }
            CQI = new ReadOnlyCollection<uint>(tempCQI);
            // Decoder for Ack0
            Ack0 = (L1AckInfo)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            
            // Decoder for Ack1
            Ack1 = (L1AckInfo)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            
            // Decoder for Sr
            Sr = (L1SrInfo)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            
            // Decoder for Srs
            Srs = (L1SrsInfo)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
        }
    }
}
