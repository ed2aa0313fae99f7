using System;
using System.CodeDom.Compiler;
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
    public class IeUlGrantInfoItem
    {
        private ushort m_TransportBlockSize;
        private ushort m_ResourceBlockAssignment;
        private FrequencyHoppingFlag m_FrequencyHopping;
        private byte m_Mcs;
        private byte m_NewDataIndicator;
        private byte m_Tpc;
        private byte m_CyclicShiftDmrs;
        private CqiRequestIndication m_CqiRequestIndication;
        private L1AckResult m_DlAckNack;
        private RntiType2 m_RntiType;

        #region Properties
        
        public ushort TransportBlockSize 
        { 
            get
            {
                return m_TransportBlockSize;
            }
            internal set
            {
                
               m_TransportBlockSize = value; 
            }
        }
        
        public ushort ResourceBlockAssignment 
        { 
            get
            {
                return m_ResourceBlockAssignment;
            }
            internal set
            {
                
               m_ResourceBlockAssignment = value; 
            }
        }
        
        public FrequencyHoppingFlag FrequencyHopping 
        { 
            get
            {
                return m_FrequencyHopping;
            }
            internal set
            {
                
               m_FrequencyHopping = value; 
            }
        }
        
        public byte Mcs 
        { 
            get
            {
                return m_Mcs;
            }
            internal set
            {
                
                m_Mcs = value; 
            }
        }
        
        public byte NewDataIndicator 
        { 
            get
            {
                return m_NewDataIndicator;
            }
            internal set
            {
                
               m_NewDataIndicator = value; 
            }
        }
        
        public byte Tpc 
        { 
            get
            {
                return m_Tpc;
            }
            internal set
            {
                
                m_Tpc = value; 
            }
        }
        
        public byte CyclicShiftDmrs 
        { 
            get
            {
                return m_CyclicShiftDmrs;
            }
            internal set
            {
                
               m_CyclicShiftDmrs = value; 
            }
        }
        
        public CqiRequestIndication CqiRequestIndication 
        { 
            get
            {
                return m_CqiRequestIndication;
            }
            internal set
            {
                
               m_CqiRequestIndication = value; 
            }
        }
        
        public L1AckResult DlAckNack 
        { 
            get
            {
                return m_DlAckNack;
            }
            internal set
            {
                
               m_DlAckNack = value; 
            }
        }
        
        public RntiType2 RntiType 
        { 
            get
            {
                return m_RntiType;
            }
            internal set
            {
                
               m_RntiType = value; 
            }
        }
        #endregion
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // TransportBlockSize Decoder
            TransportBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // ResourceBlockAssignment Decoder
            ResourceBlockAssignment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
            // FrequencyHopping Decoder
            FrequencyHopping = (FrequencyHoppingFlag)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            // Mcs Decoder
            {
                Mcs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                //DiagField constraint checking of Mcs
                bool flag = false;
                if(Mcs <= 3 || Mcs == 255)
                {
                    flag = true;
                }
                if(flag == false)
                {
                    context.AddRangeFaultWarning(NORRIRA.Decoder.Framework.LocalizedStrings.InvalidValue, Mcs, NORRIRA.Decoder.Framework.LocalizedStrings.ValueRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            
            
            // NewDataIndicator Decoder
            bool bNewDataIndicator = false;
            {
                NewDataIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if(NewDataIndicator == 0 || NewDataIndicator == 1 || NewDataIndicator == 255)
                {
                    bNewDataIndicator = true;
                }
                if(bNewDataIndicator == false)
                {
                    context.AddRangeFaultWarning(LocalizedStrings.InvalidValue, NewDataIndicator, LocalizedStrings.ValueRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            
            
            // Tpc Decoder
            {
                Tpc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                //DiagField constraint checking of Tpc
                bool flag = false;
                if(Tpc <= 3 || Tpc == 255)
                {
                    flag = true;
                }
                if(flag == false)
                {
                    context.AddRangeFaultWarning(NORRIRA.Decoder.Framework.LocalizedStrings.InvalidValue, Tpc, NORRIRA.Decoder.Framework.LocalizedStrings.ValueRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            
            
            // CyclicShiftDmrs Decoder
            {
                CyclicShiftDmrs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                //DiagField constraint checking of CyclicShiftDmrs
                bool flag = false;
                if(CyclicShiftDmrs <= 8 || CyclicShiftDmrs == 255)
                {
                    flag = true;
                }
                if(flag == false)
                {
                    context.AddRangeFaultWarning(NORRIRA.Decoder.Framework.LocalizedStrings.InvalidValue, CyclicShiftDmrs, NORRIRA.Decoder.Framework.LocalizedStrings.ValueRange, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
            
            
            // CqiRequestIndication Decoder
            CqiRequestIndication = (CqiRequestIndication)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            
            // DlAckNack Decoder
            DlAckNack = (L1AckResult)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            
            // RntiType Decoder
            RntiType = (RntiType2)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            
        }
    }
}
